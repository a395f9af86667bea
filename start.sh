#!/usr/bin/env bash
# Starts EvsaNex here: the SQL Server stand-in on 127.0.0.1:1433 (databases kept in ./data, or $EVSA_DATA) if it
# isn't running yet, then the program under Mono (inside xvfb-run when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
[ -f src/bin/Debug/net48/EvsaNex.exe ] || dotnet build EvsaNex.sln -v q -nologo
# no sound card: ALSA's null device stands in for one (the POS's sounds would otherwise never return)
grep -qs "^ *[0-9]" /proc/asound/cards || export ALSA_CONFIG_PATH=$PWD/stubs/Sound/asound.conf
DATA=${EVSA_DATA:-$PWD/data}
mkdir -p "$DATA"
if ! (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 1433 --data "$DATA" >> "$DATA/server.log" 2>&1 &
  for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 0.2; done
fi
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then exec mono EvsaNex.exe; else exec xvfb-run -a mono EvsaNex.exe; fi
