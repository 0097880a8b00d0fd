#!/usr/bin/env bash
# Creates the role and the database of the connection strings on the local PostgreSQL, then applies schema.sql.
set -euo pipefail
su postgres -c "psql -q" <<'SQL'
SELECT 'CREATE ROLE timeoffset LOGIN PASSWORD ''timeoffset''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'timeoffset')\gexec
SELECT 'CREATE DATABASE timeoffset OWNER timeoffset' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'timeoffset')\gexec
SQL
PGPASSWORD=timeoffset psql -q -h localhost -U timeoffset -d timeoffset -f "$(dirname "$0")/schema.sql"
