# Starts the browser with what it needs (MariaDB with db/ loaded, the web service stand-in).
# Without a display it runs under Xvfb.
source "$(dirname "${BASH_SOURCE[0]}")/services.sh"
trap stop_services EXIT
cd "$ROOT/src/bin/Debug/net48"
if [ -n "$DISPLAY" ]; then mono RennoRio.exe; else xvfb-run -a mono RennoRio.exe; fi
