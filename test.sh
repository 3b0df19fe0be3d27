#!/bin/bash
# Builds every project into bin/ and runs all tests under Mono.
cd "$(dirname "$0")" || exit 1
export MONO_IOMAP=all
dotnet build SmartBatch.slnx -nologo -v q || exit 1
# A fresh database for the executive server's tests, and the directory for the domain's.
scripts/setup-mariadb.sh || exit 1
scripts/setup-slapd.sh || exit 1
# A display for the windows that the tests start.
Xvfb :77 -screen 0 1024x768x24 > /dev/null 2>&1 &
xvfb=$!
export DISPLAY=:77
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
timeout 2400 mono "$runner" tests/out/SmartBatch.Tests.dll -parallel none -noshadow | tee tests/out/result.txt
rc=${PIPESTATUS[0]}
kill $xvfb
# The summary as one plain line.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/echo $((\1-\3-\4)) passed, $((\2+\3)) failed, \4 skipped/p' tests/out/result.txt | tail -1 | bash
exit $rc
