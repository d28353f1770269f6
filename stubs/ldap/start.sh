#!/bin/sh
# Starts the stand-in directory server (OpenLDAP slapd; Active Directory can't be had here) on
# 127.0.0.1, port 389 and ldaps on 636, with a fresh database filled from seed.ldif. Run as root:
# the first start makes a self-signed certificate for localhost and has Debian and Mono trust it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
run=${LDAP_RUN_DIR:-/tmp/adclient-ldap}
mkdir -p "$run"
if [ -f "$run/slapd.pid" ]; then
    kill "$(cat "$run/slapd.pid")" 2>/dev/null || true
    while [ -f "$run/slapd.pid" ]; do sleep 0.2; done
fi
if [ ! -f "$run/localhost.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -noenc -days 3650 -subj /CN=localhost \
        -addext subjectAltName=DNS:localhost -keyout "$run/localhost.key" -out "$run/localhost.crt"
    cp "$run/localhost.crt" /usr/local/share/ca-certificates/adclient-ldap-localhost.crt
    update-ca-certificates
    cert-sync /etc/ssl/certs/ca-certificates.crt
fi
rm -rf "$run/db"
mkdir -p "$run/db"
sed "s#@RUN@#$run#g" "$here/slapd.conf" > "$run/slapd.conf"
slapadd -f "$run/slapd.conf" -l "$here/seed.ldif"
slapd -f "$run/slapd.conf" -h "ldap://127.0.0.1:389/ ldaps://127.0.0.1:636/"
