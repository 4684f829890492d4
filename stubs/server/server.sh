#!/bin/bash
# Replacement of the application server and weighing service: server.sh db | reset | start | stop (as root).
set -e
DIR=$(cd "$(dirname "$0")" && pwd)
EXE=$DIR/bin/Debug/net48/ZbsServer.exe
RUN=${TMPDIR:-/tmp}/zbs-server
export PGPASSWORD=zbs
pg() { (cd / && runuser -u postgres -- psql -X -q -tA "$@"); }
zbs() { psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U zbs -d zbs "$@"; }
up() { (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null; }
alive() { [ -f "$RUN/server.pid" ] && kill -0 "$(cat "$RUN/server.pid")" 2>/dev/null; }

db() {
  pg_lsclusters -h | grep -q '^15 *main .*online' || pg_ctlcluster 15 main start
  for i in $(seq 30); do up 5432 && break; sleep 0.5; done
  [ "$(pg -c "select 1 from pg_roles where rolname = 'zbs'")" = 1 ] || pg -c "create role zbs login password 'zbs'"
  [ "$(pg -c "select 1 from pg_database where datname = 'zbs'")" = 1 ] || pg -c "create database zbs owner zbs encoding 'UTF8' template template0"
  pg -c "alter database zbs set search_path = public, pg_catalog"
}

reset() {
  db
  zbs -f "$DIR/schema.sql"
  zbs -o /dev/null -v plain="$(base64 -w0 "$DIR/templates/plain.xls")" -v hasce="$(base64 -w0 "$DIR/templates/hasce.xls")" -f "$DIR/seed.sql"
}

start() {
  if [ ! -f "$EXE" ] || [ -n "$(find "$DIR" -name '*.cs*' -newer "$EXE" -not -path '*/obj/*')" ]; then
    dotnet build "$DIR/server.csproj" -nologo -v q
  fi
  db
  [ "$(zbs -tA -c "select to_regclass('zbs') is not null")" = t ] || reset
  mkdir -p "$RUN"
  alive || { nohup mono "$EXE" > "$RUN/server.log" 2>&1 & echo $! > "$RUN/server.pid"; }
  for i in $(seq 60); do up 18085 && up 18086 && return 0; sleep 0.5; done
  echo "server did not start, see $RUN/server.log" >&2; exit 1
}

stop() {
  if alive; then kill "$(cat "$RUN/server.pid")"; for i in $(seq 20); do alive || break; sleep 0.25; done; fi
  rm -f "$RUN/server.pid"
}

case "$1" in
  db|reset|start|stop) "$1" ;;
  *) echo "usage: $0 db|reset|start|stop" >&2; exit 2 ;;
esac
