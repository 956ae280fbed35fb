#!/usr/bin/env bash
# Sets this machine up for the stand-in server (stubs/StandInServer) and starts it in the background:
# makes the certificates, points services-web.etnic.be at 127.0.0.1 in /etc/hosts, puts the server
# certificate into the system trust store that Mono's TLS reads, then waits until it listens on 11443.
# Needs root. Its log goes to stubs/StandInServer/server.log.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
"$here/make-certs.sh"
grep -q "services-web.etnic.be" /etc/hosts || echo "127.0.0.1 services-web.etnic.be" >> /etc/hosts
trusted=/usr/local/share/ca-certificates/backend-stand-in.crt
if ! cmp -s "$here/certs/server.crt" "$trusted"; then
  cp "$here/certs/server.crt" "$trusted"
  update-ca-certificates >/dev/null
fi
if (exec 3<>/dev/tcp/127.0.0.1/11443) 2>/dev/null; then
  echo "stand-in server already listening on 11443"
  exit 0
fi
dotnet build "$here/StandInServer/StandInServer.csproj" -o "$here/StandInServer/bin/out" >/dev/null
nohup dotnet "$here/StandInServer/bin/out/StandInServer.dll" "$here/certs" > "$here/StandInServer/server.log" 2>&1 &
for _ in $(seq 1 60); do
  if (exec 3<>/dev/tcp/127.0.0.1/11443) 2>/dev/null; then
    echo "stand-in server listening on https://services-web.etnic.be:11443/ecole"
    exit 0
  fi
  sleep 1
done
echo "stand-in server did not start" >&2
cat "$here/StandInServer/server.log" >&2
exit 1
