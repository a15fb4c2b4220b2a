#!/bin/bash
# Installs what building, running and testing need on a fresh Debian machine (run as root).
# Safe to run again: each step checks first.
set -e
cd "$(dirname "$0")"
packages="mono-complete xvfb libgdiplus ca-certificates-mono"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $packages
fi
