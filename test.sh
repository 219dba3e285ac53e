#!/bin/sh
# Builds the site, the stand-ins and the tests, then runs the tests under Mono; the HTTP tests
# start the site the README's way on a loopback port of their own.
set -e
cd "$(dirname "$0")"
mkdir -p run
dotnet build tests/Switchboard.Tests/Switchboard.Tests.csproj
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/Switchboard.Tests/bin/Switchboard.Tests.dll -parallel none "$@" | tee run/test.log
awk '/Total:/ { for (i = 1; i <= NF; i++) { if ($i == "Total:") t = $(i+1); if ($i == "Failed:") f = $(i+1); if ($i == "Errors:") e = $(i+1) } }
     END { gsub(",", "", t); gsub(",", "", f); gsub(",", "", e); print (t - f - e) " passed, " (f + e) " failed"; exit (f + e > 0 || t == 0) }' run/test.log
