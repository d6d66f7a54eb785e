# Builds and runs the tests against MariaDB and the web service stand-in, under Xvfb. The xunit console
# runner is started from the tests' output folder, which holds the browser's config files.
source "$(dirname "${BASH_SOURCE[0]}")/services.sh"
trap stop_services EXIT
cd "$ROOT/tests/bin/Debug/net48"
set +e
xvfb-run -a mono xunit.console.exe Tests.dll -parallel none -noappdomain | tee /tmp/rallelix-tests.log
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/tests: \1 \2 \3 \4/p' /tmp/rallelix-tests.log |
  awk '{ print "tests: " $2 - $3 - $4 - $5 " passed, " $3 + $4 " failed, " $5 " skipped" }'
exit $rc
