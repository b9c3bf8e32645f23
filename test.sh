#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs all tests under Mono and Xvfb.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
cd "$root"
bin=tests/ProgrammablePowerSupply.Tests/bin/Debug/net48

gcc -shared -fPIC -o stubs/ptyshim/libptyshim.so stubs/ptyshim/ptyshim.c -ldl
dotnet build tests/ProgrammablePowerSupply.Tests -nologo -v q
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$bin"/

set +e
# -noreset: Xvfb resets when its last client leaves, and a connection made during that reset
# fails, so Mono could not open the display at random.
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1700x1000x24 -noreset" \
    env LD_PRELOAD="$root/stubs/ptyshim/libptyshim.so" \
    mono "$bin/xunit.console.exe" "$bin/ProgrammablePowerSupply.Tests.dll" -noappdomain -parallel none "$@" |
    tee "$bin/results.txt"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$bin/results.txt" | tail -n 1)
if [ -n "$summary" ]; then
    read -r total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ,' | tr ',' ' ')"
    echo "tests: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
fi
exit "$status"
