#!/bin/bash
# Creates the role and a fresh database (default quanlytrangtrai; a test run passes its own name)
# on the PostgreSQL of this machine and loads the SQL Server stand-in's functions and the schema.
# Run as root (it uses the postgres account); PostgreSQL must be running.
set -e
db=${1:-quanlytrangtrai}
here=$(cd "$(dirname "$0")/.." && pwd)
psql_() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q "$@"; }
psql_ -c "DO \$\$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'quanlytrangtrai') THEN CREATE ROLE quanlytrangtrai LOGIN PASSWORD 'quanlytrangtrai'; END IF; END \$\$;"
psql_ -c "DROP DATABASE IF EXISTS $db;" -c "CREATE DATABASE $db OWNER quanlytrangtrai;"
cat "$here/stubs/SqlStandIn/StandIn.sql" "$here/db/QuanLyTrangTrai.sql" | runuser -u postgres -- psql -v ON_ERROR_STOP=1 -q -d "$db" -c "SET ROLE quanlytrangtrai;" -f -
