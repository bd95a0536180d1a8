#!/usr/bin/env bash
# Installs what is missing, builds the solution, runs every test assembly under Mono and Xvfb.
# The last line printed is "N passed, N failed".
set -u
cd "$(dirname "$0")"
. ./scripts/setup.sh
. ./scripts/printer.sh

if ! dotnet build Belsatix.sln -nologo -v q -clp:ErrorsOnly; then
  echo "build failed"
  echo "0 passed, 1 failed"
  exit 1
fi

export MONO_IOMAP=all
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
passed=0; failed=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
  home=$(mktemp -d)
  out=$(mktemp)
  HOME="$home" xvfb-run -a -s "-screen 0 1600x1000x24" \
    timeout 1800 mono "$runner" "$dll" -noappdomain -parallel none -noshadow 2>&1 | tee "$out"
  summary=$(grep -aE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$out" | tail -1)
  if [ -z "$summary" ]; then
    echo "no result from $dll"
    failed=$((failed + 1))
  else
    total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
    bad=$(( $(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary") + $(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary") ))
    skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
    passed=$((passed + total - bad - skipped)); failed=$((failed + bad))
  fi
  rm -rf "$home" "$out"
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
