#!/bin/sh
# Stand-in for the label printer, a device: a CUPS queue "AFA-PDF" that prints to PDF files
# (cups-pdf, from Debian's packages), made the default printer. Run once as root before printing;
# the PDFs land in ~/PDF of the user who prints (/var/spool/cups-pdf/ANONYMOUS for anonymous jobs).
set -e
pgrep -x cupsd >/dev/null || cupsd
until lpstat -r >/dev/null 2>&1; do sleep 1; done
lpadmin -p AFA-PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d AFA-PDF
lpstat -d
