#!/usr/bin/env bash
# Builds ValmeRen, starts the weather service's stand-in (stubs/weather.py) on 127.0.0.1, runs
# ValmeRen.exe with http_proxy pointing at it, then stops the stand-in. Arguments go to the program.
set -eu
cd "$(dirname "$0")"
dotnet build src -nologo -v q >&2
port=${WEATHER_PORT:-8765}
python3 stubs/weather.py stubs "$port" &
trap 'kill $!' EXIT
for try in $(seq 50); do
  (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done
export http_proxy=http://127.0.0.1:$port
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono ValmeRen.exe "$@"; else xvfb-run -a mono ValmeRen.exe "$@"; fi
