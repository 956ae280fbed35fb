#!/usr/bin/env bash
# Builds every part and runs all the tests: makes the stand-in certificates, starts the stand-in server
# (it stays up afterwards), builds, installs the certificates with the installer (005), as the ZENVIRA
# programs need, then dotnet test (under Mono).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
stubs/start-server.sh
dotnet build Backend.sln
installer=005_ZENVIRAInstallationCertificat/bin/Debug/net48
stubs/make-certs.sh "$installer"
(cd "$installer" && echo | mono ZENVIRA.InstallationCertificat.exe > /dev/null)
dotnet test Backend.sln --no-build
