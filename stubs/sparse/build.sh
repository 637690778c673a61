#!/bin/bash
# Builds the sparse BLAS / sparse solver / DNN / FFT stand-in (see sparse_stub.c) into <outdir>.
set -e
out="${1:?usage: build.sh <outdir>}"
here="$(cd "$(dirname "$0")" && pwd)"
gcc -shared -fPIC -O1 -o "$out/libsparse_stub.so" "$here/sparse_stub.c" -I"$here"
