#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Mono in a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build -nologo -v q tests/Slowniki.Tests/Slowniki.Tests.csproj
# Mono's file dialogs open in the desktop folder and stop on a warning when it is missing.
mkdir -p ~/Desktop
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48)
out=tests/Slowniki.Tests/bin/Debug/net48
LANG=pl_PL.UTF-8 xvfb-run -a mono "$runner/xunit.console.exe" "$out/Slowniki.Tests.dll" -noshadow -parallel none "$@"
