#!/usr/bin/env bash
# Builds the program if needed, starts the NBP stand-in (stubs/nbp/) and runs the program under Mono.
set -euo pipefail
cd "$(dirname "$0")"
exe=src/bin/Debug/net48/Slowniki.exe
if [ ! -f "$exe" ] || [ -n "$(find src -newer "$exe" -type f -not -path '*/bin/*' -not -path '*/obj/*' | head -1)" ]; then
    dotnet build -nologo -v q src/Slowniki.csproj
fi
python3 stubs/nbp/nbp.py 8079 &
stub=$!
trap 'kill $stub' EXIT
cd src/bin/Debug/net48
LANG=pl_PL.UTF-8 MONO_IOMAP=all mono Slowniki.exe "$@"
