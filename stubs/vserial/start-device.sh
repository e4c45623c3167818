#!/usr/bin/env bash
# Starts the stand-in field device (stubs/ModbusDevice) on a virtual serial line:
#   bash stubs/vserial/start-device.sh REGFILE [N] [ID] [TCPPORT]
# socat joins /dev/ttyUSB<N> (N defaults to 0; the end the program opens) to /tmp/qwiz-dev<N>
# (the device's end). The device answers as slave ID (default 1), and also on Modbus TCP at
# 127.0.0.1:TCPPORT when given. The script becomes the device (same pid); socat is killed and the
# links removed when the device exits. Needs root (for /dev), socat, gcc, mono and dotnet.
set -euo pipefail

regs="${1:?usage: start-device.sh REGFILE [N] [ID] [TCPPORT]}"
n="${2:-0}"
id="${3:-1}"
tcp="${4:-}"
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
exe="$root/stubs/ModbusDevice/bin/Release/net48/ModbusDevice.exe"
tty="/dev/ttyUSB$n"
dev="/tmp/qwiz-dev$n"

[ -f "$regs" ] || { echo "no register file $regs" >&2; exit 2; }
gcc -shared -fPIC -O2 -o "$here/libttyshim.so" "$here/ttyshim.c" -ldl
if [ ! -f "$exe" ]; then
    dotnet build "$root/stubs/ModbusDevice/ModbusDevice.csproj" -c Release >&2
fi

for link in "$tty" "$dev"; do
    if [ -e "$link" ] && [ ! -L "$link" ]; then
        echo "$link exists and is not a link made by this script" >&2
        exit 2
    fi
    rm -f "$link"
done

# A keeper subshell owns socat. Its trap ends socat and removes the links once this pid is gone:
# after the exec below that pid is the device's, so socat goes when the device exits.
(
    socat "pty,link=$tty,raw,echo=0" "pty,link=$dev,raw,echo=0" &
    socat_pid=$!
    trap 'kill "$socat_pid" 2>/dev/null; wait "$socat_pid" 2>/dev/null; rm -f "$tty" "$dev"' EXIT
    while kill -0 $$ 2>/dev/null; do sleep 0.5; done
) </dev/null >/dev/null 2>&1 &

for _ in $(seq 50); do
    [ -e "$tty" ] && [ -e "$dev" ] && break
    sleep 0.1
done
[ -e "$tty" ] && [ -e "$dev" ] || { echo "socat did not make $tty and $dev" >&2; exit 1; }

echo "virtual line $tty <-> $dev; run the program with:" >&2
echo "LD_PRELOAD=$here/libttyshim.so mono <exe>" >&2
args=(--file "$regs" --id "$id" --serial "$dev")
[ -n "$tcp" ] && args+=(--tcp "$tcp")
exec mono "$exe" "${args[@]}"
