#!/usr/bin/env bash
# Part of the stand-in for the Renraro backend SOAP service (not available here): the connector's
# SOAP binding talks HTTPS only and checks the server certificate against the machine's trust store,
# so the stand-in needs a certificate for localhost that this machine trusts.
# Makes stubs/JaldeToBackend/cert/localhost.crt|.key (self-signed, SAN DNS:localhost, IP:127.0.0.1)
# if missing, and makes it trusted (/usr/local/share/ca-certificates + update-ca-certificates; .NET on
# Linux reads the OpenSSL store). Safe to run again. Needs root (for the trust store) and openssl.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p cert
crt=cert/localhost.crt
key=cert/localhost.key
trusted=/usr/local/share/ca-certificates/jaldeto-backend-localhost.crt

if [[ ! -s $crt || ! -s $key ]]; then
  conf=$(mktemp)
  trap 'rm -f "$conf"' EXIT
  cat >"$conf" <<'CONF'
[req]
distinguished_name = dn
x509_extensions = v3
prompt = no
[dn]
CN = localhost
O = JaldeToBackend stand-in
[v3]
subjectAltName = DNS:localhost,IP:127.0.0.1
basicConstraints = critical,CA:FALSE
keyUsage = critical,digitalSignature,keyEncipherment
extendedKeyUsage = serverAuth
subjectKeyIdentifier = hash
CONF
  openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 \
    -config "$conf" -keyout "$key" -out "$crt" 2>/dev/null
  chmod 600 "$key"
  echo "made $PWD/$crt"
fi

if ! cmp -s "$crt" "$trusted"; then
  cp "$crt" "$trusted"
  update-ca-certificates >/dev/null
  echo "trusted $trusted"
fi
