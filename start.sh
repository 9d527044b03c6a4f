#!/usr/bin/env bash
# Starts the logger simulator (pass --controller for a PRV controller, --transient for a transient
# logger), then the program.
set -euo pipefail
cd "$(dirname "$0")"
bash build.sh
out=$(mktemp)
mono stubs/LoggerSimulator/bin/Release/net48/LoggerSimulator.exe "$@" > "$out" &
simulator=$!
trap 'kill $simulator 2>/dev/null; rm -f "$out"' EXIT
until grep -q '^ready' "$out"; do sleep 0.2; done
tail -f "$out" --pid=$simulator &
run=(mono SymeVia/bin/Release/net48/SymeVia.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a -s "-screen 0 1600x1200x24" "${run[@]}")
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptymodem/libptymodem.so" "${run[@]}"
