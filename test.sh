#!/usr/bin/env bash
# Builds everything, then runs the tests under Mono, in a virtual X display for the Windows Forms tests.
set -euo pipefail
cd "$(dirname "$0")"
bash build.sh
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
log=$(mktemp)
status=0
xvfb-run -a -s "-screen 0 1600x1200x24" env MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptymodem/libptymodem.so" \
    mono "$runner" tests/SymeVia.Tests/bin/Release/net48/SymeVia.Tests.dll -parallel none "$@" 2>&1 | tee "$log" || status=$?
# xunit's summary as a plain "N passed, N failed" line.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" |
    awk '{ print "tests: " $1 - $3 - $4 " passed, " $3 + $2 " failed, " $4 " skipped" }'
rm -f "$log"
exit "$status"
