#!/bin/bash
# Builds the program and the tests, then runs the tests under Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/tests.csproj -nologo -v q -c Debug
export MONO_IOMAP=all
pkgs=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")
cd tests/bin/Debug/net48
mono "${pkgs%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests.dll -noappdomain
