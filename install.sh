#!/usr/bin/env bash
# 安装构建、测试与运行所需的 Debian 软件包（以 root 运行）。
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-devel libmono-sqlite4.0-cil xvfb xauth fonts-wqy-zenhei socat gcc libc6-dev \
  cups printer-driver-cups-pdf locales >/dev/null
# 程序的区域设置 zh_CN.UTF-8（没有它，Mono 在输入中文时崩溃）
sed -i 's/^# *\(zh_CN.UTF-8 UTF-8\)/\1/' /etc/locale.gen
locale-gen >/dev/null
