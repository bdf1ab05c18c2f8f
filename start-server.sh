#!/usr/bin/env bash
# Builds the server, creates its SQLite database from the shipped schema and seed when the file is
# missing, then runs Server.exe under Mono until Ctrl+C.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Server/Server.csproj -nologo -v quiet
out=Server/bin/Debug/net48
[ -f "$out/is.db" ] || sqlite3 "$out/is.db" < DataAccessLayer/schema.sql
exec mono "$out/Server.exe"
