#!/bin/bash
# Stand-in for NVIDIA NPP (image and signal libraries): builds libnpp_stub.so into the folder given.
# npp_entries.c: generated catch-all for every entry the program declares (answers
# NPP_NOT_SUPPORTED_MODE_ERROR); npp_ops.c: the entries the tests use, computed on host memory.
set -e
out="${1:?output folder}"
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$out"
gcc -O2 -shared -fPIC -Wall -o "$out/libnpp_stub.so" "$here/npp_entries.c" "$here/npp_ops.c" -ldl
