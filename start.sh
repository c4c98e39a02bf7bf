#!/usr/bin/env bash
# The start: builds, starts the stand-in for the Locator web services in the background, waits
# until it listens, runs the example with the commands given on standard input, then stops the
# stand-in by closing its standard input.
# Usage: ./start.sh < example/walkthrough.txt
set -e
cd "$(dirname "$0")"
dotnet build Locator.slnx -nologo -verbosity:quiet >&2
coproc SERVICES { exec mono stubs/LocatorServices/bin/Debug/net48/LocatorServices.exe; }
read -r listening <&"${SERVICES[0]}" || { echo "the services stand-in did not start" >&2; exit 1; }
echo "$listening"
mono example/bin/Debug/net48/Example.exe
exec {SERVICES[1]}>&-
wait
