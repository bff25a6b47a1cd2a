#!/usr/bin/env bash
# ./run.sh test : installs what is missing, creates the database anew from db/schema.sql, starts
#                 PostgreSQL, builds and runs all the tests (on Xvfb when there is no DISPLAY).
# ./run.sh start: the same setup (the database is created only when it is missing), then starts
#                 the program; SCANNER_PAGES names the folder of page images the scanner hands over.
set -euo pipefail
cd "$(dirname "$0")"
mode="${1:-start}"

dpkg -s mono-complete xvfb xauth postgresql >/dev/null 2>&1 || {
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth postgresql
}

version=$(ls /etc/postgresql | sort -n | tail -n 1)
pg_ctlcluster "$version" main start 2>/dev/null || true
for i in $(seq 30); do pg_isready -q -h localhost && break; sleep 1; done
as_postgres() { su postgres -c "$1"; }
as_postgres "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'pelbenex'\"" | grep -q 1 ||
    as_postgres "psql -qc \"CREATE ROLE pelbenex LOGIN PASSWORD 'pelbenex'\""
[ "$mode" = test ] && as_postgres "dropdb --if-exists pelbenex"
if ! as_postgres "psql -lqt" | cut -d '|' -f 1 | grep -qw pelbenex; then
    as_postgres "createdb -O pelbenex pelbenex"
    PGPASSWORD=pelbenex psql -q -h localhost -U pelbenex -d pelbenex -v ON_ERROR_STOP=1 -f db/schema.sql
fi

# Without a display, the program and the tests run on an Xvfb of their own.
on_display() {
    if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi
}

if [ "$mode" = test ]; then
    dotnet build tests/PELBENEX.Win.Tests
    on_display mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
        tests/PELBENEX.Win.Tests/bin/Debug/net48/PELBENEX.Win.Tests.dll -parallel none
else
    dotnet build src
    on_display mono src/bin/Debug/net48/PELBENEX.Win.exe
fi
