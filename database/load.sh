#!/usr/bin/env bash
# Runs the project's own MariaDB instance (in place of SQL Server, see README) on 127.0.0.1 and loads
# database/*.sql into the live and the test database, GMIS_DATA and GMIS_DATA_TEST.
#   GMIS_DB_DIR   folder for the data files and the socket (default /tmp/gmis-mariadb)
#   GMIS_DB_PORT  TCP port (default 3306)
# The login the client and the server connect with: GMIS_LOGIN / gmis.
# Every run drops and recreates both databases.
set -euo pipefail
HERE="$(cd "$(dirname "$0")" && pwd)"
DIR="${GMIS_DB_DIR:-/tmp/gmis-mariadb}"
PORT="${GMIS_DB_PORT:-3306}"
SOCK="$DIR/s.sock"
DATA="$DIR/data"
mkdir -p "$DIR"

# mariadb-server may still be installing in the background.
for i in $(seq 1 600); do
  command -v mariadbd >/dev/null 2>&1 && command -v mariadb >/dev/null 2>&1 && break
  sleep 1
done
command -v mariadbd >/dev/null 2>&1 || { echo "load.sh: mariadbd not found" >&2; exit 1; }

ping_db() { mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; }

if ! ping_db; then
  if [ ! -d "$DATA/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DATA" --user=root \
      --auth-root-authentication-method=normal --lower-case-table-names=1 >"$DIR/install.log" 2>&1
  fi
  nohup mariadbd --no-defaults --datadir="$DATA" --user=root --bind-address=127.0.0.1 --port="$PORT" \
    --socket="$SOCK" --pid-file="$DIR/mariadbd.pid" --lower-case-table-names=1 \
    --sql-mode=MSSQL,STRICT_TRANS_TABLES --character-set-server=utf8mb4 \
    --collation-server=utf8mb4_general_ci >"$DIR/mariadbd.log" 2>&1 </dev/null &
  for i in $(seq 1 120); do ping_db && break; sleep 1; done
  ping_db || { echo "load.sh: MariaDB did not start, see $DIR/mariadbd.log" >&2; exit 1; }
fi

sql() { mariadb --no-defaults --socket="$SOCK" -uroot --default-character-set=utf8mb4 "$@"; }

sql <<'EOF'
DROP DATABASE IF EXISTS GMIS_DATA;
DROP DATABASE IF EXISTS GMIS_DATA_TEST;
CREATE DATABASE GMIS_DATA CHARACTER SET utf8mb4;
CREATE DATABASE GMIS_DATA_TEST CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'GMIS_LOGIN'@'127.0.0.1' IDENTIFIED BY 'gmis';
CREATE USER IF NOT EXISTS 'GMIS_LOGIN'@'localhost' IDENTIFIED BY 'gmis';
GRANT ALL PRIVILEGES ON GMIS_DATA.* TO 'GMIS_LOGIN'@'127.0.0.1', 'GMIS_LOGIN'@'localhost';
GRANT ALL PRIVILEGES ON GMIS_DATA_TEST.* TO 'GMIS_LOGIN'@'127.0.0.1', 'GMIS_LOGIN'@'localhost';
FLUSH PRIVILEGES;
EOF

# schema.sql first, then every other .sql in name order, into both databases.
FILES=("$HERE/schema.sql")
for f in $(ls "$HERE"/*.sql | LC_ALL=C sort); do
  [ "$f" = "$HERE/schema.sql" ] || FILES+=("$f")
done
for db in GMIS_DATA GMIS_DATA_TEST; do
  for f in "${FILES[@]}"; do
    sql --database="$db" <"$f" || { echo "load.sh: $f failed in $db" >&2; exit 1; }
  done
done
echo "MariaDB on 127.0.0.1:$PORT (socket $SOCK): GMIS_DATA and GMIS_DATA_TEST loaded from ${#FILES[@]} files."
