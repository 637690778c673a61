#!/bin/bash
# Builds the CUDA driver stand-in (libcuda_stub.so) and the NPP JPEG stand-in (libnppicom_stub.so) into the folder given as $1.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
out="${1:?output folder}"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -o "$out/libcuda_stub.so" "$here/cuda_stub.c"
gcc -shared -fPIC -O2 -Wall -o "$out/libnppicom_stub.so" "$here/nppicom_stub.c"
