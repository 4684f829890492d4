#!/usr/bin/env bash
# Installs what the build, the start and the tests need and the machine lacks (idempotent).
set -euo pipefail
need=()
command -v mono >/dev/null || need+=(mono-complete)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
command -v xdg-open >/dev/null || need+=(xdg-utils)
[ -e /usr/share/fonts/truetype/wqy/wqy-microhei.ttc ] || need+=(fonts-wqy-microhei)
command -v pg_ctlcluster >/dev/null && [ -d /usr/lib/postgresql/15 ] || need+=(postgresql-15)
if [ ${#need[@]} -gt 0 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq "${need[@]}" >/dev/null
fi
command -v dotnet >/dev/null || { echo "the .NET SDK (dotnet) is missing" >&2; exit 1; }
