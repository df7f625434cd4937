#!/usr/bin/env bash
# Builds the program and runs its tests: starts PostgreSQL and the SQL Server stand-in with a fresh
# database (stubs/SqlServer/start.sh) and an Xvfb display for the windows, then `dotnet test`.
set -euo pipefail
root="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$root"

bash stubs/SqlServer/start.sh

n=90
while [ -e "/tmp/.X$n-lock" ]; do n=$((n + 1)); done
display=:$n
Xvfb "$display" -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null; bash stubs/SqlServer/stop.sh >/dev/null' EXIT
sleep 1

export DISPLAY="$display" MONO_IOMAP=all
dotnet test tests/ProfileManagerSE.Tests
