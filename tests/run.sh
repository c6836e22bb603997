#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, and runs the tests under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/WellTestAnalysis.Tests.csproj -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
log=$(mktemp)
trap 'rm -f "$log"' EXIT
# Mono can abort after the summary (libgdiplus frees a font twice while finalizers run at exit) and its
# crash reporter can then hang: once the summary is printed the run has 30 s to end, and the result is
# read from the summary. A run that prints no summary within 30 minutes is ended and fails.
setsid xvfb-run -a mono "$runner" tests/bin/Release/net48/WellTestAnalysis.Tests.dll -noappdomain -parallel none >"$log" 2>&1 &
pid=$!
tail -n +1 -f --pid=$pid "$log" &
iSeconds=0
iAfterSummary=0
while kill -0 $pid 2>/dev/null; do
    if grep -q "=== TEST EXECUTION SUMMARY ===" "$log"; then iAfterSummary=$((iAfterSummary + 1)); fi
    if [ $iAfterSummary -gt 30 ] || [ $iSeconds -gt 1800 ]; then kill -KILL -- -$pid 2>/dev/null || true; break; fi
    sleep 1
    iSeconds=$((iSeconds + 1))
done
wait $pid 2>/dev/null || true
wait
# The plain closing line: N passed, N failed.
awk -F'[:,]' '/Total:/ { t=$2; e=$4; f=$6; s=$8; n++ } END { printf "tests: %d passed, %d failed, %d skipped\n", t-e-f-s, f+e, s; exit !(n && t > 0 && e + f == 0) }' "$log"
