#!/usr/bin/env bash
# Builds the whole solution, then runs the xunit tests under Mono (with an X server for the WinForms parts).
set -eu
cd "$(dirname "$0")"
dotnet build CalriMex.sln -nologo -v:q
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export MONO_IOMAP=all
log=$(mktemp)
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/tests.dll -parallel none -noshadow "$@" | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The runner's summary as a plain closing line.
awk '/Total: [0-9]+, Errors:/ { gsub(",", ""); t=$3; e=$5; f=$7; s=$9; print (t-e-f-s) " passed, " (f+e) " failed, " s " skipped" }' "$log" | tail -n 1
exit $rc
