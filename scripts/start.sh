#!/usr/bin/env bash
# Starts the program, after PostgreSQL with the schema and the SQL Server stand-in where they are not running.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh start
dotnet build -v q -nologo src/GarvaTix
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
cd src/GarvaTix/bin/Debug/net48
exec mono GarvaTix.exe
