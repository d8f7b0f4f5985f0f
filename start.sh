#!/usr/bin/env bash
# Builds the app, starts the stand-in SOAP servers on 127.0.0.1 and runs the app on the device
# stand-in. Set from outside: CYRIVEX_PORT (8089), CYRIVEX_RUN (./run: the server's database and
# the device's storage), http_proxy and EXTERNAL_STORAGE. Arguments go to the device (an activity
# to start, as `am start` would). Commands are read from standard input.
set -euo pipefail
cd "$(dirname "$0")"
port=${CYRIVEX_PORT:-8089}
run=${CYRIVEX_RUN:-$PWD/run}
mkdir -p "$run"
dotnet build stubs/server/Server.csproj -nologo -v q -clp:ErrorsOnly >&2
dotnet build stubs/Android/Android.csproj -nologo -v q -clp:ErrorsOnly >&2
dotnet build src/CyriVex/CyriVex.csproj -nologo -v q -clp:ErrorsOnly >&2
mono stubs/server/bin/Debug/net48/Server.exe --port "$port" --db "$run/server.db" > "$run/server.log" 2>&1 < /dev/null &
server=$!
trap 'kill $server 2>/dev/null || true' EXIT
for _ in $(seq 1 100); do
  grep -q listening "$run/server.log" && break
  kill -0 $server 2>/dev/null || { cat "$run/server.log" >&2; exit 1; }
  sleep 0.2
done
export http_proxy=${http_proxy:-http://127.0.0.1:$port}
export EXTERNAL_STORAGE=${EXTERNAL_STORAGE:-$run/sdcard}
mono stubs/Android/bin/Debug/net48/Mono.Android.exe src/CyriVex/bin/Debug/net48/CyriVex.dll "$@"
