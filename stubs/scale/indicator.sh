#!/usr/bin/env bash
# Stand-in for the scale indicator (XK3190-A9 continuous output): a socat pty pair; the indicator side gets a frame of the current weight every 0.1 s.
# 用法：bash stubs/scale/indicator.sh <重量> [程序端链接]
# 程序端链接默认 ValdaDex 输出目录下的 COM1，并在其 DataServices 下再链一个 COM1：
# 两个程序的 PortName=COM1 按工作目录解析（start.sh 进入程序目录；ValdaDex 拉起的 ScaleService 沿用 ValdaDex 的目录）。
# 换重量：对同一链接再运行一次（正在运行的替身每帧重读 <链接>.weight，新运行的只写重量就退出）。
set -eu
out=$(cd "$(dirname "$0")/../.." && pwd)/ValdaDex/bin/Debug/net48
link=${2:-$out/COM1}
echo "$1" > "$link.weight.$$"; mv -f "$link.weight.$$" "$link.weight"
exec 9> "$link.lock"
flock -n 9 || exit 0
[ -n "${2:-}" ] || ln -sfn "$link" "$out/DataServices/COM1"
socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$link.ind" 9>&- & sp=$!
trap 'kill $sp' EXIT; trap exit TERM INT
while [ ! -e "$link.ind" ]; do sleep 0.1; done
# 一帧：STX，符号，6位数字，小数位数，2位十六进制异或校验（前8字节），ETX
while :; do
	w=$(cat "$link.weight") s=+ f=
	[ "${w#-}" = "$w" ] || { s=-; w=${w#-}; }
	[ "${w#*.}" = "$w" ] || f=${w#*.}
	body=$s$(printf %06d $((10#${w%%.*}$f)))${#f}
	x=0; for ((i = 0; i < 8; i++)); do x=$((x ^ $(printf %d "'${body:i:1}"))); done
	printf '\002%s%02X\003' "$body" $x
	sleep 0.1
done > "$link.ind"
