#!/bin/bash
# Stops the stand-in server started by stubs/start.sh.
[ -f /tmp/peltaro-stand-in.pid ] && kill "$(cat /tmp/peltaro-stand-in.pid)" 2>/dev/null
rm -f /tmp/peltaro-stand-in.pid
