#!/usr/bin/env bash
# Builds, starts the back-office stand-in on 127.0.0.1 (port: the Port setting in
# stubs/BackOffice/App.config) and then the program, on $DISPLAY or, where there is none, on Xvfb.
# On the first run the program asks for its server: type a URL the stand-in prints (the https one,
# port HttpsPort, for the web modules: the program opens its web pages over https only).
set -u
cd "$(dirname "$0")"
. ./scripts/setup.sh
. ./scripts/printer.sh
dotnet build Belsatix.sln -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all

mono stubs/BackOffice/bin/Debug/net48/BackOffice.exe &
backoffice=$!
trap 'kill $backoffice 2>/dev/null' EXIT
sleep 2
# The registration server that Synch Projects asks (the program's Registration\serverURL setting) is the stand-in too.
port=$(sed -n 's/.*key="Port" value="\([0-9]*\)".*/\1/p' stubs/BackOffice/bin/Debug/net48/BackOffice.exe.config)
csharp -e "Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"SOFTWARE\JALDADOR\Belsatix\Registration\").SetValue(\"serverURL\", \"http://127.0.0.1:$port/\");"

cd 003_Belsatix/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
  mono Belsatix.exe
else
  xvfb-run -a -s "-screen 0 1600x1000x24" mono Belsatix.exe
fi
