#!/bin/sh
# 替身启动脚本：用 socat 建一对伪终端，程序一端是 LINK（默认 /dev/ttyUSB0），另一端给驱动器替身。
# 用法：stubs/drive.sh [--link /dev/ttyUSB0] [station=3] [H0B_34=257] [H30_01=1] [H01_00=150] ...
ROOT=$(cd "$(dirname "$0")/.." && pwd)
LINK=/dev/ttyUSB0
if [ "$1" = "--link" ]; then LINK=$2; shift 2; fi
FAR=/tmp/drive-$(basename "$LINK")
socat pty,raw,echo=0,link="$LINK" pty,raw,echo=0,link="$FAR" &
SOCAT=$!
trap 'kill $SOCAT $DRIVE 2>/dev/null' EXIT INT TERM
for i in 1 2 3 4 5 6 7 8 9 10; do [ -e "$LINK" ] && [ -e "$FAR" ] && break; sleep 0.2; done
echo "串口请选择：$LINK"
mono "$ROOT/stubs/Drive/bin/Debug/net48/Drive.exe" "$FAR" "$ROOT/src/bin/Debug/net48/my_file/EvvaTor.db" "$@" &
DRIVE=$!
wait $DRIVE
