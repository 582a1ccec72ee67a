#!/bin/bash
# Start command: builds the program and the stand-ins, starts the instrument stand-in on a socat
# pty pair linked as /dev/ttyUSB<n> and the Wi-Fi module stand-in, all inside a network namespace
# of its own, then runs the program on $DISPLAY (Xvfb where there is none).
# usage: stubs/run.sh [instrument options, e.g. --alarm 0x5]
set -e
here=$(cd "$(dirname "$0")" && pwd)
if [ -z "$INSIDE_NETNS" ]; then
    exec env INSIDE_NETNS=1 unshare -n "$0" "$@"
fi
ip link set lo up
ip addr add 192.168.4.2/24 dev lo
gcc -shared -fPIC -O2 -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
dotnet build "$here/../src/AtmosphericAmmonia_up.csproj" -v q -nologo
log=${STUB_LOG:-/tmp/instrument-stand-in}
mkdir -p "$log"
n=${TTY_NUMBER:-9}
socat pty,raw,echo=0,link=/dev/ttyUSB$n pty,raw,echo=0,link="$log/instrument.pty" &
pids=$!
for i in $(seq 50); do [ -e "$log/instrument.pty" ] && break; sleep 0.1; done
python3 "$here/instrument.py" "$log/instrument.pty" --log "$log/instrument.log" "$@" &
pids="$pids $!"
python3 "$here/wifi_module.py" --host 192.168.4.1 --image "$log/firmware.bin" --log "$log/wifi.log" &
pids="$pids $!"
trap 'kill $pids 2>/dev/null; rm -f /dev/ttyUSB$n' EXIT
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1280x1024x24 & pids="$pids $!"
    export DISPLAY=:97
    sleep 1
fi
cd "$here/../src/bin/Debug/net48"
LD_PRELOAD="$here/ptyshim.so" mono AtmosphericAmmonia_up.exe
