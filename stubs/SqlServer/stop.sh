#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
# Stops the stand-in started by start.sh (PostgreSQL is left running).
set -euo pipefail
pidfile="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/.run/standin.pid"
[ -f "$pidfile" ] || exit 0
pid="$(cat "$pidfile")"
if kill -0 "$pid" 2>/dev/null && grep -q SqlServerStandIn "/proc/$pid/cmdline" 2>/dev/null; then
    kill "$pid"
    for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
    kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
    echo "stand-in (pid $pid) stopped"
fi
rm -f "$pidfile"
