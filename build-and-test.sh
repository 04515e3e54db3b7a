#!/usr/bin/env bash
# Builds every part and runs the tests under Mono; the last line reads "P passed, F failed".
set -uo pipefail
cd "$(dirname "$0")"
dotnet build Program.slnx -nologo -v:q -clp:ErrorsOnly || exit 1
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
out=$(mktemp)
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/Tests.dll -parallel none | tee "$out"
summary=$(grep -aE 'Total: [0-9]+' "$out" | tail -1)
rm -f "$out"
[ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]
