#!/usr/bin/env bash
# Starts the program: the database first (see db.sh), then NortaBex.exe under Mono.
set -e
cd "$(dirname "$0")/.."
scripts/db.sh melvinix
dotnet build src/NortaBex.csproj -nologo -v q -clp:ErrorsOnly
MONO_IOMAP=all exec mono src/bin/Debug/net48/NortaBex.exe "$@"
