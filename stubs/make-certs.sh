#!/usr/bin/env bash
# Stand-in for the certificates the suite gets from the remote services' owner: makes, once, with
# openssl, a server certificate for services-web.etnic.be (and localhost) and a client certificate,
# then reuses them. They are kept once per machine, in $BACKEND_CERTS (by default
# ~/.local/share/backend-stand-in-certs), so that every checkout uses the same ones and the certificate
# stores never hold two of a subject; stubs/certs links there. They are server.crt/server.key (PEM,
# served by the stand-in server), ServerCertificate.cer (DER, for the installer), ClientCertificate.pfx
# (password from the installer's .cfg, in the PKCS#12 form Mono reads), server.pfx (the same, for
# the tests' own TLS listener), and, for the installer's tests, old-server.crt (an expired copy of the
# server certificate) and other-server.crt (CN=old.services-web.etnic.be, a subject holding its name).
# Usage: stubs/make-certs.sh [folder ...]   copies the .cer and .pfx into each folder given.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
certs="${BACKEND_CERTS:-$HOME/.local/share/backend-stand-in-certs}"
cfg="$here/../005_ZENVIRAInstallationCertificat/ZENVIRA.InstallationCertificat.cfg"
password="$(sed -n 's:.*<CLIENT_CERTIFICATE_PASSWORD>\(.*\)</CLIENT_CERTIFICATE_PASSWORD>.*:\1:p' "$cfg")"
targets=()
for dir in "$@"; do mkdir -p "$dir"; targets+=("$(cd "$dir" && pwd)"); done
mkdir -p "$certs"
ln -sfn "$certs" "$here/certs"
cd "$certs"
if [ ! -f server.key ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=services-web.etnic.be" \
    -addext "subjectAltName=DNS:services-web.etnic.be,DNS:localhost,IP:127.0.0.1" \
    -keyout server.key -out server.crt 2>/dev/null
  openssl x509 -in server.crt -outform der -out ServerCertificate.cer
fi
if [ ! -f server.pfx ]; then
  openssl pkcs12 -export -in server.crt -inkey server.key -out server.pfx -passout "pass:$password" \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
fi
if [ ! -f client.key ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=backend-client" \
    -keyout client.key -out client.crt 2>/dev/null
  openssl pkcs12 -export -in client.crt -inkey client.key -out ClientCertificate.pfx \
    -passout "pass:$password" -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
fi
if [ ! -f old-server.crt ]; then
  ca="$(mktemp -d)"
  touch "$ca/index.txt"
  echo 01 > "$ca/serial"
  printf '[ca]\ndefault_ca=d\n[d]\ndatabase=%s/index.txt\nnew_certs_dir=%s\nserial=%s/serial\npolicy=p\ndefault_md=sha256\n[p]\ncommonName=supplied\n' \
    "$ca" "$ca" "$ca" > "$ca/ca.cnf"
  openssl req -new -newkey rsa:2048 -nodes -subj "/CN=services-web.etnic.be" -keyout "$ca/old.key" -out "$ca/old.csr" 2>/dev/null
  openssl ca -config "$ca/ca.cnf" -batch -selfsign -keyfile "$ca/old.key" -in "$ca/old.csr" -out old-server.crt -notext \
    -startdate 20200101000000Z -enddate 20210101000000Z 2>/dev/null
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=old.services-web.etnic.be" \
    -keyout "$ca/other.key" -out other-server.crt 2>/dev/null
  rm -rf "$ca"
fi
for dir in "${targets[@]}"; do
  cp ServerCertificate.cer ClientCertificate.pfx "$dir/"
done
