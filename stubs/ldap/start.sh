#!/bin/sh
# Starts the stand-in directory server (OpenLDAP slapd; Active Directory can't be had here) on
# 127.0.0.1, port 389 and ldaps on 636, with a fresh database filled from seed.ldif. Run as root:
# the first start makes a self-signed certificate for localhost and has Debian and Mono trust it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
run=${LDAP_RUN_DIR:-/tmp/adclient-ldap}
mkdir -p "$run"
# A pid file left by a slapd that was killed names no running slapd: only a live one is stopped.
pid=$(cat "$run/slapd.pid" 2>/dev/null || true)
if [ -n "$pid" ] && [ "$(cat "/proc/$pid/comm" 2>/dev/null)" = slapd ]; then
    kill "$pid"
    while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
fi
if [ ! -f "$run/localhost.crt" ]; then
    openssl req -x509 -newkey rsa:2048 -noenc -days 3650 -subj /CN=localhost \
        -addext subjectAltName=DNS:localhost -keyout "$run/localhost.key" -out "$run/localhost.crt"
fi
trusted=/usr/local/share/ca-certificates/adclient-ldap-localhost.crt
if ! cmp -s "$run/localhost.crt" "$trusted"; then
    cp "$run/localhost.crt" "$trusted"
    update-ca-certificates
    cert-sync /etc/ssl/certs/ca-certificates.crt
fi
rm -rf "$run/db"
mkdir -p "$run/db"
sed "s#@RUN@#$run#g" "$here/slapd.conf" > "$run/slapd.conf"
slapadd -f "$run/slapd.conf" -l "$here/seed.ldif"
slapd -f "$run/slapd.conf" -h "ldap://127.0.0.1:389/ ldaps://127.0.0.1:636/"
