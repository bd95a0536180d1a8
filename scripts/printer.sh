# Sourced by test.sh and start.sh: the jobs print through CUPS, so install it with the PDF printer
# driver when missing, start cupsd, and add a printer "PDF" whose pages land as PDF files in
# ~/PDF (cups-pdf's default; for root, /root/PDF).
command -v cupsd >/dev/null && [ -e /usr/lib/cups/backend/cups-pdf ] || {
  $SUDO apt-get update -qq >/dev/null
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq --no-install-recommends cups printer-driver-cups-pdf >/dev/null
}
pgrep -x cupsd >/dev/null || $SUDO /usr/sbin/cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
lpstat -p PDF >/dev/null 2>&1 || $SUDO lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
