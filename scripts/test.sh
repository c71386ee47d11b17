#!/usr/bin/env bash
# Builds the program and runs its tests against a fresh database behind the SQL Server stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/db.sh start
bash scripts/db.sh reset
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
xvfb-run -a dotnet test tests/GarvaTix.Tests
