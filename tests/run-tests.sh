#!/usr/bin/env bash
# Builds the program, the stand-in device and the tests, then runs every test under a virtual
# display, with the serial shim preloaded so Mono's SerialPort opens the virtual line.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/ModbusDevice/ModbusDevice.csproj -c Release -nologo -v q
dotnet build tests/QWiz04.Tests.csproj -nologo -v q
gcc -shared -fPIC -O2 -o stubs/vserial/libttyshim.so stubs/vserial/ttyshim.c -ldl
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
LD_PRELOAD=$PWD/stubs/vserial/libttyshim.so xvfb-run -a -s "-screen 0 1280x1024x24" \
    mono "$runner" tests/bin/Debug/net48/QWiz04.Tests.dll -parallel none "$@"
