#!/usr/bin/env bash
# Builds the program, the stand-ins under stubs/ and the tests.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptymodem/libptymodem.so stubs/ptymodem/ptymodem.c -ldl
dotnet build SymeVia.slnx -c Release -nologo -v quiet -clp:ErrorsOnly
