#!/bin/bash
# Builds the Native.dll stand-in (native.c) into <outdir>/libnative_stub.so.
set -e
out="${1:?usage: build.sh <outdir>}"
mkdir -p "$out"
gcc -O2 -shared -fPIC -o "$out/libnative_stub.so" "$(dirname "$0")/native.c"
