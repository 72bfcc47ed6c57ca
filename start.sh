#!/usr/bin/env bash
# 启动 ValdaDex 套件中的一个程序：bash start.sh ValdaDex | ScaleService | WireLessAlarm
# 设好替身（stubs/）所需的环境；没有显示器时在 Xvfb 中运行。
set -euo pipefail
prog=${1:?用法: bash start.sh ValdaDex|ScaleService|WireLessAlarm}
root=$(cd "$(dirname "$0")" && pwd)
out=$root/ValdaDex/bin/Debug/net48
dir=$out; [ "$prog" = ScaleService ] && dir=$out/DataServices
export MONO_IOMAP=all LANG=zh_CN.UTF-8 PATH="$root/stubs/bin:$PATH"
export LD_PRELOAD="$root/stubs/kernel32/bin/libkernel32.so $root/stubs/serialport/bin/libtiocm.so"
export LD_LIBRARY_PATH="$root/stubs/user32/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
bash "$root/stubs/printer/setup.sh" >/dev/null 2>&1 || echo "打印机替身未能启动（需 root 与 cups）" >&2
cd "$dir"
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "$prog.exe"; fi
exec mono "$prog.exe"
