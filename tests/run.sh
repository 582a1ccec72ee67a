#!/bin/bash
# Test command: builds the program, the tests and the pty shim, then runs all tests inside a
# network namespace of their own (lo up, 192.168.4.2/24 on it, so the Wi-Fi module stand-in
# listens on 192.168.4.1 there and nowhere else) under Xvfb, with the shim preloaded.
set -e
here=$(cd "$(dirname "$0")" && pwd)
if [ -z "$INSIDE_NETNS" ]; then
    gcc -shared -fPIC -O2 -o "$here/../stubs/ptyshim.so" "$here/../stubs/ptyshim.c" -ldl
    dotnet build "$here/AtmosphericAmmonia_up.Tests.csproj" -v q -nologo
    exec env INSIDE_NETNS=1 unshare -n "$0" "$@"
fi
ip link set lo up
ip addr add 192.168.4.2/24 dev lo
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$here/../stubs/ptyshim.so" \
    dotnet test "$here/AtmosphericAmmonia_up.Tests.csproj" --no-build --logger "console;verbosity=normal" "$@"
