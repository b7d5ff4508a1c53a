#!/bin/sh
# Builds BelvaVio and starts it with mono on the current DISPLAY.
. "$(dirname "$0")/setup.sh"
dotnet build -nologo "$ROOT/src/BelvaVio.csproj"
lay_tools "$ROOT/src/bin/Debug/net48"
exec mono "$ROOT/src/bin/Debug/net48/BelvaVio.exe"
