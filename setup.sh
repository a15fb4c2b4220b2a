#!/bin/bash
# Installs what building, running and testing need on a fresh Debian machine (run as root).
# Safe to run again: each step checks first.
set -e
cd "$(dirname "$0")"
packages="mono-complete xvfb libgdiplus ca-certificates-mono openssl"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi

# The stand-in server (stubs/server) answers for these names on this machine.
grep -q "services.example" /etc/hosts ||
    echo "127.0.0.1 services.example updates.example tm.integration-service.example" >> /etc/hosts

# A test CA that Mono trusts (its name is new each time, since Mono keeps its trusted certificates
# by name), and the stand-in's certificate signed by it. Keys are made here,
# in stubs/certs, and never committed.
certs=stubs/certs
trusted=/usr/local/share/ca-certificates/peltaro-stand-in-ca.crt
if ! { [ -f $certs/server.key ] && cmp -s $certs/ca.crt $trusted; }; then
    mkdir -p $certs
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=PeltaRo stand-in CA $(date +%s%N)" \
        -keyout $certs/ca.key -out $certs/ca.crt 2>/dev/null
    openssl req -newkey rsa:2048 -nodes -subj "/CN=services.example" \
        -keyout $certs/server.key -out $certs/server.csr 2>/dev/null
    echo "subjectAltName=DNS:services.example,DNS:updates.example,DNS:tm.integration-service.example" > $certs/san.ext
    openssl x509 -req -in $certs/server.csr -CA $certs/ca.crt -CAkey $certs/ca.key -CAcreateserial \
        -days 825 -extfile $certs/san.ext -out $certs/server.crt 2>/dev/null
    cp $certs/ca.crt $trusted
    update-ca-certificates >/dev/null
fi

# The desktop opener stand-in: records what Process.Start hands to xdg-open.
install -m 755 stubs/xdg-open/xdg-open /usr/local/bin/xdg-open
