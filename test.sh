#!/bin/sh
# Builds every project of the solution, then runs all tests under Mono with an Xvfb server that
# xvfb-run starts and ends. The tests run in the runner's own AppDomain (-noappdomain): Mono can
# crash finalizing COM objects while it unloads a test AppDomain.
set -e
cd "$(dirname "$0")"
dotnet build Libraries.slnx
export LD_LIBRARY_PATH="$PWD/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
	tests/bin/Debug/net48/Libraries.Tests.dll -noappdomain
