#!/usr/bin/env bash
# Starts the SQL Server stand-in with the sample SIGE v2 data on 127.0.0.1 (port 1433), opens the
# importer's wizard as SIGE 3 does, prints what SIGE 3 then holds and stops the stand-in.
set -eu
cd "$(dirname "$0")/../.."
dotnet build examples/ImportHost -nologo -v q -clp:ErrorsOnly -c Release >&2
bin=examples/ImportHost/bin/Release/net48
mono $bin/SqlServerStandIn.exe sql/SCHOOLSQL.sql examples/ImportHost/SCHOOLSQL-sample.sql 1433 >&2 &
server=$!
trap 'kill $server' EXIT
sleep 2
mono $bin/ImportHost.exe
