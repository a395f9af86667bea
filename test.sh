#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, starts the SQL Server stand-in on a test port with an empty
# data folder, runs the tests under Mono (in Xvfb when there is no display) and stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build EvsaNex.sln -v q -nologo
# no sound card: ALSA's null device stands in for one (the POS's sounds would otherwise never return)
grep -qs "^ *[0-9]" /proc/asound/cards || export ALSA_CONFIG_PATH=$PWD/stubs/Sound/asound.conf
PORT=${EVSA_TEST_PORT:-14333}
DATA=$(mktemp -d)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$PORT" --data "$DATA" > "$DATA/server.log" 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null || true' EXIT
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$PORT) 2>/dev/null && break; sleep 0.2; done
RUN="mono $HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
[ -n "${DISPLAY:-}" ] || RUN="xvfb-run -a $RUN"
# each test class in a process of its own (the program keeps its state in static fields), on the same databases
passed=0; failed=0; status=0
for CLASS in $(grep -ho "^public class [A-Za-z]*Tests\b" tests/EvsaNex.Tests/*.cs | cut -d' ' -f3); do
  OUT=$(EVSA_TEST_SERVER="127.0.0.1,$PORT" $RUN tests/EvsaNex.Tests/bin/Debug/net48/EvsaNex.Tests.dll -noappdomain -parallel none -class "$CLASS" 2>&1) || status=1
  echo "$OUT" | grep -v "^ALSA lib" || true
  t=$(echo "$OUT" | sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p')
  [ -n "$t" ] || { status=1; continue; }
  set -- $t; passed=$((passed + $1 - $2 - $3)); failed=$((failed + $2 + $3))
done
echo "$passed passed, $failed failed"
[ $status -eq 0 ] && [ $failed -eq 0 ] && [ $passed -gt 0 ]
