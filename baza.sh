#!/usr/bin/env bash
# Starts a local PostgreSQL server (installing Debian's package when it is missing) and creates the role
# "zamowienia" with the database "zamowienia" (schema and sample data; made once, kept between starts)
# and the test database "zamowienia_test" (made anew on every call). Run as root.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v pg_lsclusters >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql
fi
wersja=$(ls /usr/lib/postgresql | sort -n | tail -n 1)
pg_lsclusters -h | grep -q "^$wersja main" || pg_createcluster "$wersja" main
pg_lsclusters -h | grep -q "^$wersja main .*online" || pg_ctlcluster "$wersja" main start

jako_postgres() { (cd / && runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"); }
zaladuj() {
    jako_postgres -c "CREATE DATABASE $1 OWNER zamowienia"
    PGPASSWORD=zamowienia psql -h 127.0.0.1 -U zamowienia -d "$1" -v ON_ERROR_STOP=1 -q \
        -f src/Baza/schema.sql -f stubs/dane.sql
}
[ "$(jako_postgres -c "SELECT 1 FROM pg_roles WHERE rolname = 'zamowienia'")" = 1 ] ||
    jako_postgres -c "CREATE ROLE zamowienia LOGIN PASSWORD 'zamowienia'"
[ "$(jako_postgres -c "SELECT 1 FROM pg_database WHERE datname = 'zamowienia'")" = 1 ] || zaladuj zamowienia
jako_postgres -c "DROP DATABASE IF EXISTS zamowienia_test"
zaladuj zamowienia_test
