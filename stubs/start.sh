#!/usr/bin/env bash
# Starts what the parts talk to, all on 127.0.0.1: Debian's PostgreSQL (with the login kurier/kurier)
# the SQL Server stand-in on port 14330 (log in /tmp/sqlserver-standin.log), the postal web service
# stand-in on port 18080 (accounts kurier/tajne and bez/profilu, offices of i_KurierPP/example/urzedy.xml, log in
# /tmp/webservice-standin.log) and CUPS with Debian's
# cups-pdf queue "PDF" standing in for the label printer. Build first.
set -e
cd "$(dirname "$0")/.."
read -r ver name _ < <(pg_lsclusters -h | head -n 1)
pg_ctlcluster "$ver" "$name" start 2>/dev/null || :
su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname = 'kurier'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"create role kurier login createdb password 'kurier'\""
# SQL Server compares bit columns with integers: let PostgreSQL turn an integer into a boolean
# implicitly, in every database and in the template new ones are made from.
for db in $(su postgres -c "psql -qtAc \"select datname from pg_database where datallowconn\""); do
  su postgres -c "psql -qd $db -c \"update pg_cast set castcontext = 'i' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype\"" >/dev/null
done
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! listening 14330; then
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 5432 --log >/tmp/sqlserver-standin.log 2>&1 &
  for _ in $(seq 50); do listening 14330 && break; sleep 0.2; done
fi
if ! listening 18080; then
  nohup dotnet stubs/WebServiceEN/bin/Debug/net10.0/WebServiceEN.dll 18080 i_KurierPP/example/urzedy.xml kurier:tajne bez:profilu >/tmp/webservice-standin.log 2>&1 &
  for _ in $(seq 50); do listening 18080 && break; sleep 0.2; done
fi
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || {
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
  cupsenable PDF && cupsaccept PDF
}
