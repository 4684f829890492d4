#!/usr/bin/env bash
# Opens one screen as the MES shell would, after starting PostgreSQL and the stub servers:
#   bash scripts/start.sh frmZhiBaoShu ZBS HB1      bash scripts/start.sh Frm_LowPower
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build example/example.csproj -nologo -v q
bash stubs/server/server.sh start
exe=example/bin/Debug/net48/example.exe
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "$@"; else exec xvfb-run -a mono "$exe" "$@"; fi
