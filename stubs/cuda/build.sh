#!/bin/bash
# Builds the CUDA driver stand-in (libcuda_stub.so) into the folder given as $1.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
out="${1:?output folder}"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -o "$out/libcuda_stub.so" "$here/cuda_stub.c"
