#!/usr/bin/env bash
# Builds the program and runs its tests against a fresh database behind the SQL Server stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/db.sh start
bash scripts/db.sh reset
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
# The forms need a display. Xvfb picks a free one itself (-displayfd): the lock files in /tmp that xvfb-run -a goes by
# miss the X servers of other sandboxes that share this network namespace, and then it runs the tests without one.
rm -f .pg/display
Xvfb -displayfd 3 -screen 0 1280x1024x24 3>.pg/display 2>.pg/xvfb.log &
trap "kill $! 2>/dev/null || :" EXIT
for _ in $(seq 100); do [ -s .pg/display ] && break; sleep 0.1; done
[ -s .pg/display ] || { cat .pg/xvfb.log >&2; echo "Xvfb did not start" >&2; exit 1; }
DISPLAY=:$(cat .pg/display) dotnet test tests/GarvaTix.Tests
