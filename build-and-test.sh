#!/usr/bin/env bash
# Builds the whole solution, then runs the xunit tests under Mono (with an X server for the WinForms parts). The test
# namespaces run in three processes side by side (each with its own hosts, SQL Server stand-ins and X display): the
# first two take the namespaces named below (the two classes of the MariaDB on 127.0.0.1:3306, Tests.Part035.ImportTests
# and Tests.Import.VendorImportTests, in the same one), the third every other one. Filters given (e.g. -class X) run in
# one process.
set -eu
cd "$(dirname "$0")"
dotnet build CalriMex.sln -nologo -v:q
# The runner keeps the tests in its own app domain (-appdomains denied): the unload of a test app domain can wait for
# ever at the end of a run. So it runs from the tests' folder, with their settings (tests.dll.config) as its own.
tools=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)
cp "$tools"/xunit.console.exe "$tools"/xunit.runner.*.dll tests/bin/Debug/
cp tests/bin/Debug/tests.dll.config tests/bin/Debug/xunit.console.exe.config
runner=tests/bin/Debug/xunit.console.exe
export MONO_IOMAP=all
logs=$(mktemp -d)

# The runner in one process, its X display the first free one from $1, its output kept in $logs/$2 and shown as it
# comes, each line marked with $2.
run() {
  local display=$1 name=$2
  shift 2
  xvfb-run -a -n "$display" mono "$runner" tests/bin/Debug/tests.dll -parallel none -noshadow -appdomains denied "$@" 2>&1 | tee "$logs/$name" | sed -u "s/^/[$name] /"
  return "${PIPESTATUS[0]}"
}

set +e
if [ $# -gt 0 ]; then
  run 99 all "$@"
  rc=$?
else
  shards=("Tests.Part035 Tests.Import Tests.Part017" "Tests.Part034Vat Tests.Part034 Tests.Part005")
  rest=()
  i=0
  for shard in "${shards[@]}"; do
    args=()
    for ns in $shard; do args+=(-namespace "$ns"); rest+=(-nonamespace "$ns"); done
    run $((100 + 10 * i)) "$i" "${args[@]}" &
    pids[$i]=$!
    i=$((i + 1))
  done
  run $((100 + 10 * i)) "$i" "${rest[@]}" &
  pids[$i]=$!
  rc=0
  for pid in "${pids[@]}"; do wait "$pid" || rc=1; done
fi
set -e
# The failed tests again, with their first lines, then the runners' summaries as a plain closing line.
{ grep -h -A6 '\[FAIL\]' "$logs"/* | grep -v 'Error: ConnectFailure'; } || true
cat "$logs"/* | awk '/Total: [0-9]+, Errors:/ { gsub(",", ""); t+=$3; e+=$5; f+=$7; s+=$9 } END { print (t-e-f-s) " passed, " (f+e) " failed, " s " skipped" }'
rm -rf "$logs"
exit $rc
