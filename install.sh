#!/usr/bin/env bash
# 安装构建、测试与运行所需的 Debian 软件包（以 root 运行）。
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
apt-get update -qq
apt-get install -y -qq mono-devel libmono-sqlite4.0-cil xvfb xauth fonts-wqy-zenhei socat gcc libc6-dev \
  cups printer-driver-cups-pdf >/dev/null
