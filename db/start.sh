#!/bin/bash
# Makes (first time) and starts the project's own MariaDB instance, then loads schema.sql,
# procedures.sql and seed.sql into database `zendator` when they changed since the last load.
# Data in db/data, socket/pid/log in db/run (both git-ignored). Listens on 127.0.0.1:3316 only.
# Re-running while it is up only reloads the files if they changed.
set -e
DB="$(cd "$(dirname "$0")" && pwd)"
DATA="$DB/data"; RUN="$DB/run"
PORT="${ZENDATOR_DB_PORT:-3316}"
SOCK="$RUN/mysqld.sock"; PID="$RUN/mysqld.pid"
# Loose like SQL Server: no strict mode (the SQL Server stand-in escapes the backslashes of T-SQL strings);
# the SET items of an UPDATE all read the old row, as on SQL Server.
SQL_MODE="NO_ENGINE_SUBSTITUTION,SIMULTANEOUS_ASSIGNMENT"
USEROPT=(); [ "$(id -u)" = 0 ] && USEROPT=(--user=root)
CLIENT=(mariadb --no-defaults --protocol=socket -S "$SOCK" -uroot)
mkdir -p "$RUN"

if [ ! -d "$DATA/mysql" ]; then
  echo "db: creating instance in $DATA"
  mariadb-install-db --no-defaults "${USEROPT[@]}" --datadir="$DATA" --lower-case-table-names=1 \
    --auth-root-authentication-method=normal --skip-test-db > "$RUN/install.log" 2>&1 \
    || { cat "$RUN/install.log"; exit 1; }
fi

up() { mariadb-admin --no-defaults --protocol=socket -S "$SOCK" -uroot ping >/dev/null 2>&1; }

if ! up; then
  if [ -f "$PID" ] && kill -0 "$(cat "$PID")" 2>/dev/null; then
    echo "db: a server with pid $(cat "$PID") runs but does not answer"; exit 1
  fi
  rm -f "$PID" "$SOCK"
  echo "db: starting mariadbd on 127.0.0.1:$PORT"
  setsid nohup mariadbd --no-defaults "${USEROPT[@]}" --datadir="$DATA" --socket="$SOCK" --pid-file="$PID" \
    --port="$PORT" --bind-address=127.0.0.1 --skip-name-resolve --lower-case-table-names=1 \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --sql-mode="$SQL_MODE" \
    --max-allowed-packet=64M --log-error="$RUN/mysqld.err" </dev/null >/dev/null 2>&1 &
  for i in $(seq 1 60); do up && break; sleep 1; done
  up || { echo "db: server did not answer; see $RUN/mysqld.err"; tail -20 "$RUN/mysqld.err"; exit 1; }
fi

"${CLIENT[@]}" <<'SQL'
CREATE DATABASE IF NOT EXISTS zendator CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'zendator'@'127.0.0.1' IDENTIFIED BY 'zendator';
CREATE USER IF NOT EXISTS 'zendator'@'localhost' IDENTIFIED BY 'zendator';
GRANT ALL PRIVILEGES ON zendator.* TO 'zendator'@'127.0.0.1';
GRANT ALL PRIVILEGES ON zendator.* TO 'zendator'@'localhost';
SQL

# Reload all three files (into a fresh database) when any of them changed since the last load.
FILES=()
for f in schema.sql procedures.sql seed.sql; do [ -f "$DB/$f" ] && FILES+=("$DB/$f"); done
SUM="$( (for f in "${FILES[@]}"; do echo "$f"; cat "$f"; done) | sha256sum | cut -d' ' -f1)"
STAMP="$DATA/zendator-loaded.sha256"
if [ "$(cat "$STAMP" 2>/dev/null)" != "$SUM" ]; then
  echo "db: loading ${FILES[*]##*/} into a fresh database"
  "${CLIENT[@]}" -e "DROP DATABASE IF EXISTS zendator; CREATE DATABASE zendator CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
  rm -f "$STAMP"
  for f in "${FILES[@]}"; do
    "${CLIENT[@]}" --default-character-set=utf8mb4 zendator < "$f" || { echo "db: loading $f failed"; exit 1; }
  done
  echo "$SUM" > "$STAMP"
fi
echo "db: up on 127.0.0.1:$PORT, database zendator (user zendator/zendator)"
