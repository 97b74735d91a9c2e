#!/usr/bin/env bash
# Builds SIGE2DL and its tests, runs them under Mono and Xvfb, and ends with "N passed, N failed".
set -u
cd "$(dirname "$0")/.."
dotnet build tests/SIGE2DL.Tests -nologo -v q -clp:ErrorsOnly -c Release || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
(cd tests/SIGE2DL.Tests/bin/Release/net48 && xvfb-run -a mono "$runner" SIGE2DL.Tests.dll -noshadow -parallel none "$@") 2>&1 | tee "$out"
total=$(grep -oP 'Total: \K[0-9]+' "$out" | tail -1); failed=$(grep -oP 'Failed: \K[0-9]+' "$out" | tail -1); errors=$(grep -oP 'Errors: \K[0-9]+' "$out" | tail -1)
total=${total:-0}; failed=$(( ${failed:-1} + ${errors:-0} ))
rm -f "$out"
echo "$(( total - ${failed} )) passed, ${failed} failed"
[ "$total" -gt 0 ] && [ "$failed" -eq 0 ]
