#!/usr/bin/env bash
# Starts/stops the database for runs and tests: PostgreSQL (cluster in .pg/data, 127.0.0.1:55432) and, in front of it,
# the SQL Server stand-in (stubs/sqlserver, 127.0.0.1:14330) that the program's SqlClient talks to.
# Usage: bash scripts/db.sh start|reset|stop   (PG_PORT and STANDIN_PORT, where set, take the place of these ports)
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
data=$root/.pg/data run=$root/.pg/run pgport=${PG_PORT:-55432} port=${STANDIN_PORT:-14330} db=garvatix
dll=$root/stubs/sqlserver/bin/Release/net10.0/SqlServerStandIn.dll
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_() { "$pgbin/psql" -h "$run" -p $pgport -U postgres -X -q -v ON_ERROR_STOP=1 "$@"; }
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

load() {
  psql_ -d postgres -c "create database $db"
  local f
  [ -f "$root/db/schema.sql" ] && psql_ -d $db -f "$root/db/schema.sql"
  for f in "$root"/db/*.sql; do
    [ -f "$f" ] && [ "$f" != "$root/db/schema.sql" ] && psql_ -d $db -f "$f"
  done
  psql_ -d $db -f "$root/stubs/sqlserver/compat.sql"
}

start() {
  mkdir -p "$run"
  if [ "$(id -u)" = 0 ]; then
    chown postgres "$root/.pg" "$run"
    # the postgres user must be able to reach the repo: let it pass through folders (o+x) above it where needed
    local d=$root
    while [ "$d" != / ]; do runuser -u postgres -- test -x "$d" || chmod o+x "$d"; d=$(dirname "$d"); done
  fi
  if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data"
    [ "$(id -u)" = 0 ] && chown postgres "$data"
    as_pg "$pgbin/initdb" -D "$data" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
  fi
  if ! as_pg "$pgbin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
    as_pg "$pgbin/pg_ctl" -D "$data" -l "$root/.pg/postgres.log" -w \
      -o "-h 127.0.0.1 -p $pgport -k $run" start >/dev/null
  fi
  [ "$(psql_ -d postgres -tAc "select 1 from pg_database where datname = '$db'")" = 1 ] || load
  if ! listening $port; then
    if [ ! -f "$dll" ] || [ -n "$(find "$root/stubs/sqlserver" -maxdepth 1 -newer "$dll" \( -name '*.cs' -o -name '*.csproj' \))" ]; then
      dotnet build "$root/stubs/sqlserver" -c Release -nologo -v q >"$root/.pg/build.log" 2>&1 ||
        { cat "$root/.pg/build.log" >&2; exit 1; }
    fi
    nohup dotnet "$dll" $port "Host=127.0.0.1;Port=$pgport;Username=postgres;Database=$db" \
      >>"$root/.pg/standin.log" 2>&1 </dev/null &
    echo $! >"$root/.pg/standin.pid"
    for _ in $(seq 100); do listening $port && break; sleep 0.2; done
    listening $port || { echo "stand-in did not start, see .pg/standin.log" >&2; exit 1; }
  fi
  echo "database ready: SQL Server stand-in on 127.0.0.1:$port, PostgreSQL on 127.0.0.1:$pgport"
}

case "${1:-}" in
  start) start ;;
  reset)
    start >/dev/null
    psql_ -d postgres -c "select pg_terminate_backend(pid) from pg_stat_activity where datname = '$db' and pid <> pg_backend_pid()" >/dev/null
    psql_ -d postgres -c "drop database if exists $db"
    load
    echo "database $db reloaded" ;;
  stop)
    if [ -f "$root/.pg/standin.pid" ]; then
      kill "$(cat "$root/.pg/standin.pid")" 2>/dev/null || true
      rm -f "$root/.pg/standin.pid"
    fi
    if [ -f "$data/PG_VERSION" ] && as_pg "$pgbin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
      as_pg "$pgbin/pg_ctl" -D "$data" -m fast -w stop >/dev/null
    fi
    echo "database stopped" ;;
  *) echo "usage: bash scripts/db.sh start|reset|stop" >&2; exit 2 ;;
esac
