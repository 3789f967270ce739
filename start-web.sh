#!/usr/bin/env bash
# Starts the web application: the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1:14330 and the DocMan web
# service's (stubs/DocManStandIn, web.config's docmanwebservice.DocManWebService) on 127.0.0.1:14331, then the IIS
# stand-in (stubs/WebHost) serving web/ on 127.0.0.1 (with an X display: Xvfb when there is none), and prints its
# address. Usage: ./start-web.sh [port]
set -eu
cd "$(dirname "$0")"
port=${1:-8080}
export MONO_IOMAP=all
host=stubs/WebHost/bin/Debug/WebHost.exe
[ -f "$host" ] || dotnet build CalriMex.sln -nologo -v:q
sql=stubs/SqlServer/bin/Debug/SqlServer.exe
if [ -f "$sql" ]; then
  # The login and database of web.config's DBServer/UID/BELVANEX, and the office's trusted login (a connection that brings
  # no password, as the code makes from an opened connection's string); the schema of web/App_Data; data kept in $SQLDATA.
  mono "$sql" --port 14330 --data "${SQLDATA:-/tmp/calrimex-sql}" --schema web/App_Data --user sa --password CalriMex1 --trusted &
  sqlpid=$!
  # The DocMan web service's stand-in, over the DMS database (DmsDB_12 compudms) of the same server and login.
  mono stubs/DocManStandIn/bin/Debug/DocManStandIn.exe --port 14331 \
    --connection "Data Source=127.0.0.1,14330;Initial Catalog=compudms;User ID=sa;Password=CalriMex1;" &
  docmanpid=$!
  trap 'kill $sqlpid $docmanpid 2>/dev/null' EXIT
else
  echo "The SQL Server stand-in ($sql) is not built: the web application starts without a database."
fi
# Programs the web application starts as windows (035 BackupDB's BrariVia.exe) need an X display: with none, the host
# runs under xvfb-run, whose display the programs it starts inherit.
if [ -n "${DISPLAY:-}" ]; then
  mono "$host" --port "$port" --root web
else
  xvfb-run -a mono "$host" --port "$port" --root web
fi
