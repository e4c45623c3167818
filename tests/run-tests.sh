#!/usr/bin/env bash
# Builds the program, the stand-in device and the tests, then runs every test under a virtual
# display of its own, with the serial shim preloaded so Mono's SerialPort opens the virtual line.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/ModbusDevice/ModbusDevice.csproj -c Release -nologo -v q
dotnet build tests/QWiz04.Tests.csproj -nologo -v q
gcc -shared -fPIC -O2 -o stubs/vserial/libttyshim.so stubs/vserial/ttyshim.c -ldl
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
# Xvfb takes the first free display and writes its number to fd 3 once it takes clients.
display=$(mktemp)
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$display" 2>"$display.log" &
xvfb=$!
trap 'kill $xvfb; rm -f "$display" "$display.log"' EXIT
until [ -s "$display" ]; do
    kill -0 $xvfb 2>/dev/null || { cat "$display.log" >&2; exit 1; }
    sleep 0.1
done
DISPLAY=:$(cat "$display") LD_PRELOAD=$PWD/stubs/vserial/libttyshim.so \
    mono "$runner" tests/bin/Debug/net48/QWiz04.Tests.dll -parallel none "$@"
