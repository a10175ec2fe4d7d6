#!/bin/bash
# Starts the stand-ins for what the program needs and cannot have here:
#  - stubs/server: one HTTPS server on https://localhost:PORT standing in for the config server
#    and the account server (and for the servers' TCP ports, see data.json), with a certificate
#    for localhost signed by a CA made here and registered with Mono (cert-sync --user);
#  - stubs/wininet.c: built into libwininet.so, the stand-in for wininet.dll;
#  - stubs/bin: route.exe, netstat.exe, tapinstall.exe, plain stand-ins that log.
# Usage:
#   stubs/start.sh [FOLDER]   start (again: no-op for what already runs); FOLDER = the folder of
#                             mineto.exe: puts driver/tapinstall.exe and libwininet.so there and
#                             points its mineto.exe.config at the stand-in server
#   stubs/start.sh stop       stop the server
# Environment: MINETO_STUB_PORT (18443), MINETO_STUB_LOG (/tmp/mineto-stubs.log, every stand-in
# writes there), MINETO_STUB_DATA (stubs/server/data.json), MINETO_STUB_VERSION (newest version
# the config server names; default the data file's).
# Needs: dotnet SDK 10 (with the ASP.NET Core runtime), mono (cert-sync), openssl, gcc, iproute2 (ss).
set -e
STUBS="$(cd "$(dirname "$0")" && pwd)"
RUN="$STUBS/run"
PORT="${MINETO_STUB_PORT:-18443}"
PIDFILE="$RUN/server-$PORT.pid"
export MINETO_STUB_LOG="${MINETO_STUB_LOG:-/tmp/mineto-stubs.log}"

running() {
    [ -f "$PIDFILE" ] && grep -qs MinetoStub "/proc/$(cat "$PIDFILE")/cmdline"
}

if [ "$1" = stop ]; then
    if running; then
        PID="$(cat "$PIDFILE")"
        kill "$PID"
        for i in $(seq 50); do
            kill -0 "$PID" 2>/dev/null || break
            sleep 0.2
        done
    fi
    rm -f "$PIDFILE"
    echo "stand-in server on port $PORT stopped"
    exit 0
fi

FOLDER="$1"
mkdir -p "$RUN"
cd "$RUN"

# CA and certificate for localhost, made once. The CA's name carries the time it was made: Mono's
# store files certificates by name, and cert-sync would drop a new CA along with an old one that
# has the same name.
if [ ! -s ca.pem ] || [ ! -s localhost.pem ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=mineto stand-in CA $(date +%Y%m%d%H%M%S)" \
        -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
        -keyout ca.key -out ca.pem 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout localhost.key -out localhost.csr 2>/dev/null
    printf 'subjectAltName=DNS:localhost\nbasicConstraints=CA:FALSE\nkeyUsage=digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\n' > localhost.ext
    openssl x509 -req -in localhost.csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 825 \
        -extfile localhost.ext -out localhost.pem 2>/dev/null
fi
cert-sync --user ca.pem > cert-sync.log

# wininet.dll stand-in
if [ ! -f libwininet.so ] || [ "$STUBS/wininet.c" -nt libwininet.so ]; then
    gcc -shared -fPIC -o libwininet.so "$STUBS/wininet.c"
fi

# the server
if ! running; then
    dotnet build "$STUBS/server/MinetoStub.csproj" -c Release -o "$RUN/server" --nologo --disable-build-servers > build.log 2>&1 \
        || { cat build.log; exit 1; }
    : > "server-$PORT.out"
    MINETO_STUB_DATA="${MINETO_STUB_DATA:-$STUBS/server/data.json}" \
    MINETO_STUB_CERT="$RUN/localhost.pem" MINETO_STUB_KEY="$RUN/localhost.key" \
        nohup dotnet "$RUN/server/MinetoStub.dll" "$PORT" < /dev/null > "server-$PORT.out" 2>&1 &
    echo $! > "$PIDFILE"
    for i in $(seq 300); do
        grep -q "listening on" "server-$PORT.out" && break
        running || { cat "server-$PORT.out"; rm -f "$PIDFILE"; exit 1; }
        sleep 0.2
    done
    grep -q "listening on" "server-$PORT.out" || { cat "server-$PORT.out"; echo "the stand-in server did not answer"; exit 1; }
fi

# the stand-ins where the program looks
if [ -n "$FOLDER" ]; then
    mkdir -p "$FOLDER/driver"
    cp "$STUBS/bin/tapinstall.exe" "$FOLDER/driver/"
    cp "$RUN/libwininet.so" "$FOLDER/"
    if [ -f "$FOLDER/mineto.exe.config" ]; then
        sed -i -E "s#(<add key=\"(api_host|config_host)\" value=\")[^\"]*#\1localhost:$PORT#" "$FOLDER/mineto.exe.config"
    else
        echo "note: no $FOLDER/mineto.exe.config to point at the stand-in server"
    fi
fi

echo "stand-in server: https://localhost:$PORT (pid $(cat "$PIDFILE")), log: $MINETO_STUB_LOG"
echo "add to PATH: $STUBS/bin"
echo "  export PATH=\"$STUBS/bin:\$PATH\""
