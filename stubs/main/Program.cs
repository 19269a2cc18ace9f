// Stand-in for the main program, which is not part of this source: it only prints the folder it runs in.
using System;

class Program
{
    static void Main()
    {
        Console.WriteLine("main program running in " + Environment.CurrentDirectory);
    }
}
