#!/bin/bash
# Builds the OpenCL runtime stand-in (see opencl_stub.c) into the folder given as $1.
set -e
out="${1:?output folder}"
mkdir -p "$out"
gcc -O2 -shared -fPIC -o "$out/libopencl_stub.so" "$(dirname "$0")/opencl_stub.c"
