#!/bin/bash
# The test command: builds mineto and its tests, starts the stand-ins (stubs/start.sh) and a real
# SOCKS5 server on 127.0.0.1:2013 (shadowsocks-libev's ss-local through its ss-server), and runs
# the tests under Xvfb with a window manager (Mono raises Form.Activated only under one).
# `tests/run.sh install` only installs.
set -e
cd "$(dirname "$0")/.."
PACKAGES="mono-complete xvfb xauth openbox shadowsocks-libev openssl gcc iproute2 python3"
if ! dpkg -s $PACKAGES > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $PACKAGES
fi
[ "$1" = install ] && exit 0

dotnet build tests/mineto.Tests.csproj
OUT="$PWD/tests/bin/Debug/net48"
bash stubs/start.sh "$OUT"
export PATH="$PWD/stubs/bin:$PATH"
ss-server -s 127.0.0.1 -p 18640 -k stand-in -m aes-256-gcm > /dev/null 2>&1 &
SS_SERVER=$!
ss-local -s 127.0.0.1 -p 18640 -b 127.0.0.1 -l 2013 -k stand-in -m aes-256-gcm > /dev/null 2>&1 &
SS_LOCAL=$!
trap 'kill $SS_SERVER $SS_LOCAL; bash stubs/start.sh stop' EXIT
xvfb-run -a bash -c 'openbox > /dev/null 2>&1 & dotnet test tests/mineto.Tests.csproj --no-build'
