#!/usr/bin/env bash
# Starts the program against the supply stand-in (stubs/Supply) on a pseudo-terminal, building
# first when a source is newer than the program. Arguments go to the stand-in, for example
# `bash start.sh --tracking series --load1 4.7`. Stops the stand-in when the program ends.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
bin=$root/src/bin/Debug/net48
supply=$root/stubs/Supply/bin/Debug/net48/Supply.exe
shim=$root/stubs/ptyshim/libptyshim.so

if [ ! -f "$bin/ProgrammablePowerSupply.exe" ] || [ ! -f "$supply" ] ||
   [ -n "$(find "$root/src" "$root/stubs" -newer "$bin/ProgrammablePowerSupply.exe" \( -name '*.cs' -o -name '*.csproj' -o -name '*.config' \) -print -quit)" ]; then
    dotnet build "$root/src" -nologo -v q
    dotnet build "$root/stubs/Supply" -nologo -v q
fi
[ -f "$shim" ] && [ "$shim" -nt "$root/stubs/ptyshim/ptyshim.c" ] ||
    gcc -shared -fPIC -o "$shim" "$root/stubs/ptyshim/ptyshim.c" -ldl

tty=$bin/supply.pty
rm -f "$tty"
socat pty,raw,echo=0,link="$tty" EXEC:"mono $supply --load1 10 --load2 10 $*" 2>"$bin/supply.log" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$tty" ] && break; sleep 0.1; done

if [ ! -f "$bin/Settings.xml" ]; then
    printf '<?xml version="1.0"?>\n<ProgrammablePowerSupplyInfo>\n  <PortName>%s</PortName>\n</ProgrammablePowerSupplyInfo>\n' "$tty" >"$bin/Settings.xml"
fi

cd "$bin"
MONO_IOMAP=all LD_PRELOAD=$shim mono ProgrammablePowerSupply.exe
