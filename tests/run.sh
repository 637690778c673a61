#!/bin/bash
# Builds the program, the native stand-ins in stubs/ and the tests, then runs the tests under Mono.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/tests.csproj -nologo -v q -c Debug
out="$PWD/tests/bin/Debug/net48"
# Each native stand-in has stubs/<area>/build.sh (takes the output folder) and a dllmap fragment.
maps=""
for b in stubs/*/build.sh; do
  [ -e "$b" ] || continue
  bash "$b" "$out"
done
for f in stubs/*/dllmap.fragment; do
  [ -e "$f" ] || continue
  maps="$maps$(sed "s#@OUT@#$out#g" "$f")"$'\n'
done
printf '<configuration>\n%s</configuration>\n' "$maps" > "$out/Program.exe.config"
export MONO_IOMAP=all
pkgs=$(dotnet nuget locals global-packages -l | sed "s/^global-packages: //")
cd "$out"
mono "${pkgs%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests.dll -noappdomain
