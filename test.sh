#!/bin/bash
# Builds every part and runs every test project under Mono (Windows Forms under Xvfb), against
# the stand-in server, which it (re)starts. Expects ./setup.sh to have run once on this machine.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build PeltaRo.slnx -v q -nologo
stubs/start.sh
cp stubs/msiexec/bin/Debug/net48/msiexec.exe /msiexec.exe
export MONO_IOMAP=all
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
log=$(mktemp)
status=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
    xvfb-run -a mono "$runner" "$dll" | tee -a "$log" || status=1
done
grep -a "Total:" "$log" | sed 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/' |
    awk '{ total += $1; failed += $2 + $3 } END { print total - failed " passed, " failed " failed" }'
exit $status
