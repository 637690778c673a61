#!/bin/bash
# Builds the kernel32 stand-in (kernel32.c) into <outdir>/libkernel32_stub.so.
set -e
out="${1:?usage: build.sh <outdir>}"
mkdir -p "$out"
gcc -O2 -shared -fPIC -o "$out/libkernel32_stub.so" "$(dirname "$0")/kernel32.c"
