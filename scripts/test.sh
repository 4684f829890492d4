#!/usr/bin/env bash
# Builds everything, starts the stub servers on a freshly reset seed and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build tests/tests.csproj -nologo -v q
bash stubs/server/server.sh start
bash stubs/server/server.sh reset
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/tests.dll -parallel none -noshadow
