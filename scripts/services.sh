# Sourced by start.sh and test.sh: starts MariaDB, loads db/, builds everything and starts the
# web service stand-in (stubs/WebService) on 127.0.0.1:5080. stop_services ends what it started.
set -e
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export MONO_IOMAP=all
mariadb-admin ping >/dev/null 2>&1 || service mariadb start >/dev/null
bash "$ROOT/db/load.sh"
dotnet build "$ROOT/Rallelix.slnx" -v q -nologo
dotnet "$ROOT/stubs/WebService/bin/Debug/net10.0/WebService.dll" --contentRoot "$ROOT/stubs/WebService" > /tmp/rallelix-webservice.log 2>&1 &
WEBSERVICE_PID=$!
stop_services() { kill "$WEBSERVICE_PID" 2>/dev/null || true; }
for i in $(seq 1 60); do
  curl -s -o /dev/null http://127.0.0.1:5080/rallelix/ip.php && break
  sleep 0.5
done
