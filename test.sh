#!/bin/sh
# Builds BelvaVio and its tests, and runs the tests under mono on an Xvfb display.
. "$(dirname "$0")/setup.sh"
dotnet build -nologo "$ROOT/tests/BelvaVio.Tests/BelvaVio.Tests.csproj"
lay_tools "$ROOT/src/bin/Debug/net48"
lay_tools "$ROOT/tests/BelvaVio.Tests/bin/Debug/net48"
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test --no-build -nologo "$ROOT/tests/BelvaVio.Tests/BelvaVio.Tests.csproj"
