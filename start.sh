#!/usr/bin/env bash
# Builds and starts the program.
cd "$(dirname "$0")"
echo "The program (003_Belsatix) has no start yet: it is not in the build." >&2
exit 1
