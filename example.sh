#!/bin/sh
# Builds and starts one example: ./example.sh MiviRioExample (or VBTabletExample,
# NavigatorExample). With no DISPLAY set, it runs under an Xvfb server that xvfb-run starts.
set -e
cd "$(dirname "$0")"
dotnet build -v q -nologo "examples/$1/$1.csproj" >&2
export LD_LIBRARY_PATH="$PWD/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
if [ -n "$DISPLAY" ]; then
	exec mono "examples/$1/bin/Debug/net48/$1.exe"
fi
exec xvfb-run -a mono "examples/$1/bin/Debug/net48/$1.exe"
