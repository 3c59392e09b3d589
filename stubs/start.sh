#!/usr/bin/env bash
# Starts what the parts talk to, all on 127.0.0.1: Debian's PostgreSQL (with the login kurier/kurier)
# the SQL Server stand-in on port 14330 (log in /tmp/sqlserver-standin.log) and CUPS with Debian's
# cups-pdf queue "PDF" standing in for the label printer. Build first.
set -e
cd "$(dirname "$0")/.."
read -r ver name _ < <(pg_lsclusters -h | head -n 1)
pg_ctlcluster "$ver" "$name" start 2>/dev/null || true
su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname = 'kurier'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"create role kurier login createdb password 'kurier'\""
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! listening 14330; then
  nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 5432 --log >/tmp/sqlserver-standin.log 2>&1 &
  for _ in $(seq 50); do listening 14330 && break; sleep 0.2; done
fi
pgrep -x cupsd >/dev/null || cupsd
for _ in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
lpstat -p PDF >/dev/null 2>&1 || {
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
  cupsenable PDF && cupsaccept PDF
}
