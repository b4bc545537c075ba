#!/usr/bin/env bash
# SQL Server stand-in: brings up a PostgreSQL cluster from nothing in $MODELOSWORD_DB
# (default /tmp/modelosword-db), loads db/ (schema, then example data) and starts the TDS front
# on 127.0.0.1:14330, the address App.config names. stop.sh ends both.
set -e
here=$(cd "$(dirname "$0")" && pwd)
top=$(cd "$here/../.." && pwd)
dir=${MODELOSWORD_DB:-/tmp/modelosword-db}
pgport=54330
port=14330
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
run() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

bash "$here/stop.sh"
rm -rf "$dir"
mkdir -p "$dir"
[ "$(id -u)" = 0 ] && chown postgres "$dir"
run "$bin/initdb" -D "$dir/data" -U postgres -A trust -E UTF8 --locale=C.UTF-8 > "$dir/initdb.log"
run "$bin/pg_ctl" -D "$dir/data" -l "$dir/postgres.log" -w \
  -o "-p $pgport -k $dir -c listen_addresses=127.0.0.1 -c max_connections=400" start > /dev/null
psql -q -h 127.0.0.1 -p $pgport -U postgres -c 'CREATE DATABASE modelosword'
for f in "$here/tsql.sql" "$top/db/schema.sql" "$top/db/datos.sql"; do
  psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p $pgport -U postgres -d modelosword -f "$f"
done
dotnet build -nologo -v q -o "$dir/bin" "$here/SqlServer.csproj" > "$dir/build.log" || { cat "$dir/build.log"; exit 1; }
nohup dotnet "$dir/bin/SqlServer.dll" $port "Host=127.0.0.1;Port=$pgport;Username=postgres;Database=modelosword;Pooling=false" \
  > "$dir/sqlserver.log" 2>&1 &
echo $! > "$dir/sqlserver.pid"
for i in $(seq 100); do
  (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && exit 0
  sleep 0.2
done
echo "The SQL Server stand-in does not answer; see $dir/sqlserver.log" >&2
exit 1
