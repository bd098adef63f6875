#!/usr/bin/env bash
# Installs what the program needs on Debian (Mono with libgdiplus, Xvfb) and starts the printer
# stand-in: CUPS with Debian's cups-pdf printer, added as the default printer "PDF", which writes
# each printed job as a PDF (under the printing user's ~/PDF). Run as root; CUPS may already run.
set -e
packages="mono-complete libgdiplus xvfb xauth cups printer-driver-cups-pdf"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $packages
fi
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 150); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
