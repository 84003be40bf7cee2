#!/usr/bin/env bash
# Builds the solution, starts the local servers the tests use (SMTP from python3-aiosmtpd, the SQL Server
# stand-in), runs the xunit tests under Xvfb and stops the servers again.
set -u
cd "$(dirname "$0")/.."
ROOT=$(pwd)
export MONO_IOMAP=all
WORK=$(mktemp -d /tmp/mutabakat-test.XXXXXX)
export MUTABAKAT_SMTP_PORT=${MUTABAKAT_SMTP_PORT:-2526}
export MUTABAKAT_MAILDIR=$WORK/maildir
export MUTABAKAT_SQL_PORT=${MUTABAKAT_SQL_PORT:-14331}
export MUTABAKAT_LISANS_PORT=${MUTABAKAT_LISANS_PORT:-18733}
PIDS=()
stop() { for p in "${PIDS[@]}"; do kill "$p" 2>/dev/null; done; }
trap stop EXIT

dotnet build Mutabakat.sln -nologo -v q || exit 1

mkdir -p "$MUTABAKAT_MAILDIR"/{tmp,new,cur}
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$MUTABAKAT_SMTP_PORT -c aiosmtpd.handlers.Mailbox "$MUTABAKAT_MAILDIR" &
PIDS+=($!)
mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe --port $MUTABAKAT_SQL_PORT --data "$WORK/sqldata" > "$WORK/sqlserver.log" 2>&1 &
PIDS+=($!)
mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe --port $MUTABAKAT_LISANS_PORT > "$WORK/license.log" 2>&1 &
PIDS+=($!)
for port in $MUTABAKAT_SQL_PORT $MUTABAKAT_LISANS_PORT $MUTABAKAT_SMTP_PORT; do
  for i in $(seq 1 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.3; done
done

RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$RUNNER" "$ROOT/tests/Mutabakat.Tests/bin/Debug/net48/Mutabakat.Tests.dll" -parallel none "$@" | tee "$WORK/xunit.log"
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+" "$WORK/xunit.log" | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "tests: $((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit $rc
