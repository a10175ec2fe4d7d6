#!/bin/bash
# The start command: builds mineto, starts the stand-ins and lays them where the program looks
# (stubs/start.sh: driver/tapinstall.exe, libwininet.so, the host settings in mineto.exe.config),
# puts the Windows-program stand-ins on PATH and runs mono mineto.exe; with no display, under
# xvfb-run -a with a window manager (Mono raises Form.Activated only under one).
set -e
cd "$(dirname "$0")/.."
dotnet build src/mineto.csproj
OUT="$PWD/src/bin/Debug/net48"
bash stubs/start.sh "$OUT"
trap "bash '$PWD/stubs/start.sh' stop" EXIT
export PATH="$PWD/stubs/bin:$PATH"
cd "$OUT"
if [ -n "$DISPLAY" ]; then
    mono mineto.exe
else
    xvfb-run -a bash -c 'openbox > /dev/null 2>&1 & mono mineto.exe'
fi
