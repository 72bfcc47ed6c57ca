#!/bin/sh
# Stand-in for the ticket printer: CUPS with a PDF printer "PDF" (cups-pdf) as the default queue; says where the PDFs go.
set -e
pgrep -x cupsd >/dev/null || cupsd
i=0
until lpstat -r >/dev/null 2>&1; do i=$((i+1)); [ $i -lt 50 ] || exit 1; sleep 0.1; done
lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
echo "打印机 PDF 已就绪（默认）：打印结果为 PDF 文件，在打印用户的 ~/PDF 下（$HOME/PDF）"
