#!/bin/bash
# Builds the starter and the stand-in into a temporary layout, then runs the starter three ways.
d=$(mktemp -d); trap 'rm -rf "$d"' EXIT
cd "$(dirname "$0")/.." || exit 1
dotnet build src -o "$d" >/dev/null && dotnet build stubs/main -o "$d/main" >/dev/null || exit 1
pass=0 fail=0
check() { if "$@"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAILED: $*"; fi; }
handoff() { [[ $(cd / && timeout 60 mono "$d/Starter.exe") == *" $d/main" ]]; }
box() { timeout 60 mono "$d/Starter.exe" & timeout 30 xdotool search --sync --name "$1" key Return; local r=$?; wait $! && return $r; }
check handoff
rm -r "$d/main"
check box "File Missing"
mkdir "$d/main" && : > "$d/main/zenith_main.exe"
check box "Launch Error"
echo "$pass passed, $fail failed"
[ $fail = 0 ]
