#!/usr/bin/env bash
# Builds every part and runs all the tests: makes the stand-in certificates, then dotnet test (under Mono).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
stubs/make-certs.sh
dotnet build Backend.sln
dotnet test Backend.sln --no-build
