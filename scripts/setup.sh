# Sourced by test.sh and start.sh: installs with apt-get what this machine lacks.
SUDO=""; [ "$(id -u)" -ne 0 ] && SUDO="sudo"
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v xdotool >/dev/null || need+=(xdotool)
# The reader library encrypts discovery updates with gpg, and the reader stand-in decrypts them.
{ command -v gpg && command -v gpg-agent; } >/dev/null || need+=(gnupg)
# The forms are laid out in Roboto; without it the fallback font is wider and scales every form.
fc-list 2>/dev/null | grep -q "Roboto" || need+=(fonts-roboto)
# The printing tests read the text of the pages printed to the PDF printer (badges print as
# pictures of the form: their text is read by OCR).
command -v pdftotext >/dev/null || need+=(poppler-utils)
command -v tesseract >/dev/null || need+=(tesseract-ocr)
if [ ${#need[@]} -gt 0 ]; then
  $SUDO apt-get update -qq >/dev/null
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq --no-install-recommends "${need[@]}" >/dev/null
fi
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
