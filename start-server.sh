#!/usr/bin/env bash
# Builds the server, creates its SQLite database from the shipped schema and seed when the file is
# missing, then runs Server.exe under Mono until Ctrl+C.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 006_Server/Server.csproj -nologo -v quiet
out=006_Server/bin/Debug/net48
[ -f "$out/is.db" ] || sqlite3 "$out/is.db" < 001_DataAccessLayer/schema.sql
exec mono "$out/Server.exe"
