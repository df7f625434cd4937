#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
# Starts PostgreSQL (Debian cluster 15/main), recreates the database and login role from scratch,
# adds the helpers the translator needs (pg_setup.sql), applies seed.sql and the program's
# src/ProfileManagerSE/Schemat.sql through the stand-in's T-SQL translator, then starts the stand-in
# in the background and waits until it answers. Safe to run again: an earlier stand-in is stopped first.
# Needs (installed by the caller): postgresql-15 (with contrib's citext), the .NET SDK.
set -euo pipefail

DB="${STANDIN_DB:-firma}"
DB_USER="${STANDIN_USER:-pm}"
DB_PASSWORD="${STANDIN_PASSWORD:-pm-haslo}"
PORT="${STANDIN_PORT:-1433}"
PG_PORT="${STANDIN_PG_PORT:-5432}"
PG_VERSION="${STANDIN_PG_VERSION:-15}"
PG_CLUSTER="${STANDIN_PG_CLUSTER:-main}"

here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"
run="$here/.run"
dll="$here/bin/Release/net10.0/SqlServerStandIn.dll"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

export PGOPTIONS="-c client_min_messages=warning"
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }

"$here/stop.sh"
if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
    echo "port $PORT is already taken by another process" >&2
    exit 1
fi
mkdir -p "$run"

echo "== PostgreSQL $PG_VERSION/$PG_CLUSTER"
pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" status >/dev/null 2>&1 || pg_ctlcluster "$PG_VERSION" "$PG_CLUSTER" start
for _ in $(seq 60); do pg_isready -q -h 127.0.0.1 -p "$PG_PORT" && break; sleep 0.5; done
pg_isready -h 127.0.0.1 -p "$PG_PORT"

echo "== database $DB, login $DB_USER (recreated)"
as_postgres psql -q -X -p "$PG_PORT" -d postgres -v ON_ERROR_STOP=1 -v db="$DB" -v login="$DB_USER" -v pw="$DB_PASSWORD" -f - <<'SQL'
DROP DATABASE IF EXISTS :"db" WITH (FORCE);
DROP ROLE IF EXISTS :"login";
CREATE ROLE :"login" LOGIN PASSWORD :'pw';
CREATE DATABASE :"db" OWNER :"login" TEMPLATE template0 ENCODING 'UTF8' LOCALE 'C.UTF-8';
SQL
as_postgres psql -q -X -p "$PG_PORT" -d "$DB" -v ON_ERROR_STOP=1 -v owner="$DB_USER" -f - < "$here/pg_setup.sql"

echo "== building the stand-in"
dotnet build "$here/SqlServerStandIn.csproj" -c Release --nologo -v q -clp:ErrorsOnly

apply() { dotnet "$dll" --apply "$1" --database "$DB" --user "$DB_USER" --password "$DB_PASSWORD" --pg-port "$PG_PORT"; }
echo "== applying scripts"
apply "$here/seed.sql"
apply "$root/src/ProfileManagerSE/Schemat.sql"

echo "== starting the stand-in on 127.0.0.1:$PORT"
setsid nohup dotnet "$dll" --port "$PORT" --pg-port "$PG_PORT" --default-database "$DB" ${STANDIN_VERBOSE:+--verbose} \
    >"$run/standin.log" 2>&1 </dev/null &
echo $! >"$run/standin.pid"
for _ in $(seq 100); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; then
        echo "SQL Server stand-in ready: Data Source=127.0.0.1,$PORT; Initial Catalog=$DB; User ID=$DB_USER (log: $run/standin.log)"
        exit 0
    fi
    kill -0 "$(cat "$run/standin.pid")" 2>/dev/null || break
    sleep 0.2
done
echo "the stand-in did not start:" >&2
cat "$run/standin.log" >&2
exit 1
