/*
 * Starts the bundled executable in a "main" subfolder beside this program, then returns without
 * waiting, showing a message box if the file is missing or starting it throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

class Program
{
    [STAThread]
    static void Main()
    {
        // BaseDirectory is the launcher's own folder rather than the current directory, so the
        // subfolder is found wherever it was started from.
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        string mainExePath = Path.Combine(baseDir, "main", "zenith_main.exe");

        if (File.Exists(mainExePath))
        {
            try {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = mainExePath;
                // Relative paths used by the started program resolve against its own folder.
                startInfo.WorkingDirectory = Path.Combine(baseDir, "main");
                startInfo.UseShellExecute = true;
                Process.Start(startInfo);
            } catch (Exception ex) {
                MessageBox.Show("Failed to launch Zenith Macro: " + ex.Message, "Launch Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        else
        {
            MessageBox.Show("Could not find zenith_main.exe in the 'main' folder. Please ensure the application was extracted correctly.", "File Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
