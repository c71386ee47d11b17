#!/usr/bin/env bash
# Builds the program and runs its tests against a fresh database behind the SQL Server stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
# Ports free now, not the fixed ones: other sandboxes may share this network namespace (so also its display numbers,
# below). The database is stopped again at the end; the test config is pointed at this run's stand-in.
free_port() { local p; while p=$((20000 + RANDOM % 30000)); (exec 3<>"/dev/tcp/127.0.0.1/$p") 2>/dev/null; do :; done; echo $p; }
bash scripts/db.sh stop >/dev/null
export PG_PORT=$(free_port) STANDIN_PORT=$(free_port)
trap "bash scripts/db.sh stop >/dev/null" EXIT
bash scripts/db.sh reset
dotnet build -v q -nologo tests/GarvaTix.Tests
sed -i "s/127\.0\.0\.1,[0-9]*/127.0.0.1,$STANDIN_PORT/" tests/GarvaTix.Tests/bin/Debug/net48/GarvaTix.Tests.dll.config
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
# The forms need a display. Xvfb picks a free one itself (-displayfd): the lock files in /tmp that xvfb-run -a goes by
# miss the X servers of other sandboxes, and then it runs the tests without one.
rm -f .pg/display
# -noreset: the test host opens the display, closes it and opens it again; a server that resets when its last client
# leaves refuses that second connection now and then ("Could not open display").
Xvfb -noreset -displayfd 3 -screen 0 1280x1024x24 3>.pg/display 2>.pg/xvfb.log &
trap "kill $! 2>/dev/null || :; bash scripts/db.sh stop >/dev/null" EXIT
for _ in $(seq 100); do [ -s .pg/display ] && break; sleep 0.1; done
[ -s .pg/display ] || { cat .pg/xvfb.log >&2; echo "Xvfb did not start" >&2; exit 1; }
DISPLAY=:$(cat .pg/display) dotnet test --no-build tests/GarvaTix.Tests
