#!/usr/bin/env bash
# ElreVio's two commands:
#   bash run.sh test                  installs what is missing, loads a fresh database, builds, runs the tests
#   bash run.sh start [mode] [plate]  the same on the database as it is, then runs the program
set -euo pipefail
cd "$(dirname "$0")"

PORT=5433                                  # App.config's connection string
PGDATA=/var/lib/postgresql/elrevio
PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)

packages() {
  if ! dpkg -s mono-complete xvfb postgresql cups >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb postgresql cups
    PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
  fi
}

# PostgreSQL in a cluster of its own; $1 = fresh drops the database and loads the schema anew.
database() {
  pg() { runuser -u postgres -- "$@"; }
  if [ ! -s "$PGDATA/PG_VERSION" ]; then
    install -d -o postgres -g postgres "$PGDATA"
    pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth-local=peer --auth-host=scram-sha-256 >/dev/null
  fi
  if ! pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null; then
    pg "$PGBIN/pg_ctl" -D "$PGDATA" -w -l "$PGDATA/server.log" \
      -o "-p $PORT -k $PGDATA -c listen_addresses=127.0.0.1" start >/dev/null
  fi
  sql() { pg psql -h "$PGDATA" -p "$PORT" -U postgres -v ON_ERROR_STOP=1 -qtA "$@"; }
  [ -n "$(sql -c "select 1 from pg_roles where rolname = 'elrevio'")" ] ||
    sql -c "create role elrevio login password 'elrevio'"
  [ "$1" = fresh ] && sql -c "drop database if exists elrevio with (force)"
  if [ -z "$(sql -c "select 1 from pg_database where datname = 'elrevio'")" ]; then
    sql -c "create database elrevio owner elrevio"
    PGPASSWORD=elrevio psql -h 127.0.0.1 -p "$PORT" -U elrevio -d elrevio -v ON_ERROR_STOP=1 -q -f src/elrevio.sql
  fi
}

# The slip printer: CUPS, and where it has no default printer, a raw queue that takes every job.
printer() {
  lpstat -r 2>/dev/null | grep -q "scheduler is running" || cupsd
  for _ in $(seq 50); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.2; done
  if ! lpstat -d 2>/dev/null | grep -q "^system default destination"; then
    lpadmin -p elrevio -E -v file:///dev/null
    lpadmin -d elrevio
  fi
}

case "${1:-}" in
  test)
    packages; database fresh; printer
    dotnet build src/ElreVio.csproj
    xvfb-run -a dotnet test tests/ElreVio.Tests/ElreVio.Tests.csproj
    ;;
  start)
    packages; database keep; printer
    dotnet build src/ElreVio.csproj
    cd src/bin/Debug/net48
    if [ -n "${DISPLAY:-}" ]; then mono ElreVio.exe "${@:2}"; else xvfb-run -a mono ElreVio.exe "${@:2}"; fi
    ;;
  *)
    echo "usage: bash run.sh test | bash run.sh start [mode] [plate]" >&2
    exit 2
    ;;
esac
