#!/usr/bin/env bash
# Builds the suite and the stand-ins, starts the stand-in site in the background, runs the fixtures
# with nunit-console (arguments are handed on to it, e.g. -run=Lanletra.Ca.UITest.CreatePlantSplitTestUnitTest),
# stops the site and exits with the runner's code.
set -e
cd "$(dirname "$0")"
dotnet build stubs/CapacityAnalyzerSite -c Release -nologo -v q
dotnet build src -c Release -nologo -v q
mono stubs/CapacityAnalyzerSite/bin/Release/net48/CapacityAnalyzerSite.exe &
site=$!
for i in $(seq 100); do
  (exec 3<>/dev/tcp/127.0.0.1/2436) 2>/dev/null && break
  sleep 0.1
done
set +e
# The hosts that the fixtures name reach the stand-in site through the proxy setting.
http_proxy=http://localhost:2436 nunit-console -nologo src/bin/Release/net48/Lanletra.Ca.UITest.dll "$@"
code=$?
kill "$site"
exit $code
