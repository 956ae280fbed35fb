#!/usr/bin/env bash
# Builds every part and runs all the tests: makes the stand-in certificates, starts the stand-in server
# (it stays up afterwards), then dotnet test (under Mono).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
stubs/start-server.sh
dotnet build Backend.sln
dotnet test Backend.sln --no-build
