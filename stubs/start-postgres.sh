#!/usr/bin/env bash
# Starts a throwaway PostgreSQL cluster that stands in for the ttc_common SQL Server database:
# trust authentication, 127.0.0.1 port 55432 only, data in a fresh temporary folder, with
# src/Sql/ttc_common.sql loaded. A second run stops the cluster the first one left and starts anew.
set -euo pipefail
cd "$(dirname "$0")/.."
port=55432
state=/tmp/ttc_common_postgres.dir

if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)

if [ -f "$state" ]; then
  old=$(cat "$state")
  if [ -d "$old" ]; then
    runuser -u postgres -- "$bin/pg_ctl" -D "$old" stop -m fast >/dev/null 2>&1 || true
    rm -rf "$old"
  fi
fi

data=$(mktemp -d /tmp/ttc_common_postgres.XXXXXX)
echo "$data" > "$state"
chown postgres: "$data"
runuser -u postgres -- "$bin/initdb" -D "$data" -A trust -U postgres >/dev/null
runuser -u postgres -- "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
  -o "-c listen_addresses=127.0.0.1 -p $port -k $data" start >/dev/null

psql -h 127.0.0.1 -p "$port" -U postgres -q -c "CREATE DATABASE ttc_common"
psql -h 127.0.0.1 -p "$port" -U postgres -d ttc_common -q -v ON_ERROR_STOP=1 -f src/Sql/ttc_common.sql
echo "PostgreSQL for ttc_common is listening on 127.0.0.1:$port"
