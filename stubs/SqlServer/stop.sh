#!/usr/bin/env bash
# SQL Server stand-in: stops the TDS front and the PostgreSQL cluster that start.sh started.
dir=${MODELOSWORD_DB:-/tmp/modelosword-db}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
[ -f "$dir/sqlserver.pid" ] && kill "$(cat "$dir/sqlserver.pid")" 2>/dev/null
if [ -f "$dir/data/postmaster.pid" ]; then
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$bin/pg_ctl" -D "$dir/data" -m fast -w stop > /dev/null
  else "$bin/pg_ctl" -D "$dir/data" -m fast -w stop > /dev/null; fi
fi
exit 0
