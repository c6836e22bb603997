#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, and runs the tests under Mono inside Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/WellTestAnalysis.Tests.csproj -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
log=$(mktemp)
trap 'rm -f "$log"' EXIT
set +e
xvfb-run -a mono "$runner" tests/bin/Release/net48/WellTestAnalysis.Tests.dll -noappdomain -parallel none | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# The plain closing line: N passed, N failed.
awk -F'[:,]' '/Total:/ { t=$2; e=$4; f=$6; s=$8 } END { printf "tests: %d passed, %d failed, %d skipped\n", t-e-f-s, f+e, s }' "$log"
exit $rc
