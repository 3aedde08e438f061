#!/bin/bash
# Stops the project's MariaDB instance started by db/start.sh.
DB="$(cd "$(dirname "$0")" && pwd)"
PID="$DB/run/mysqld.pid"
[ -f "$PID" ] || { echo "db: not running"; exit 0; }
P="$(cat "$PID")"
kill "$P" 2>/dev/null || { rm -f "$PID"; echo "db: not running"; exit 0; }
for i in $(seq 1 60); do kill -0 "$P" 2>/dev/null || { echo "db: stopped"; exit 0; }; sleep 1; done
echo "db: pid $P did not stop"; exit 1
