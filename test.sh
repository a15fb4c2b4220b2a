#!/bin/bash
# Builds every part and runs every test project under Mono (Windows Forms under Xvfb).
# Expects ./setup.sh to have run once on this machine.
set -e
cd "$(dirname "$0")"
dotnet build PeltaRo.slnx -v q -nologo
stubs/start.sh
cp stubs/msiexec/bin/Debug/net48/msiexec.exe /msiexec.exe
export MONO_IOMAP=all
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
status=0
for dll in tests/*/bin/Debug/net48/*.Tests.dll; do
    xvfb-run -a mono "$runner" "$dll" || status=1
done
exit $status
