#!/bin/bash
# Builds and starts the stand-in server (stubs/server) in the background on 127.0.0.1:443.
# Needs ./setup.sh first (certificate, host names). Stop it with stubs/stop.sh.
set -e
cd "$(dirname "$0")"
dotnet build server/Server.csproj -v q -nologo >/dev/null
[ -f /tmp/peltaro-stand-in.pid ] && kill "$(cat /tmp/peltaro-stand-in.pid)" 2>/dev/null && sleep 1
nohup dotnet server/bin/Debug/net10.0/Server.dll . > /tmp/peltaro-stand-in.log 2>&1 &
echo $! > /tmp/peltaro-stand-in.pid
for i in $(seq 150); do
    (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && exit 0
    sleep 0.2
done
cat /tmp/peltaro-stand-in.log
exit 1
