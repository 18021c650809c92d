#!/usr/bin/env bash
# Starts what stands in for the hosts that the sales screen needs, where they are not running yet,
# then runs the command it is given: CUPS with the cups-pdf printer "PDF" as the default printer
# (each print lands as a PDF), the SQL Server Express stand-in (stubs/SqlExpress), and the Windows
# login, made by gss-ntlmssp from the credentials file named by NTLM_USER_FILE.
# Usage: stubs/hosts.sh COMMAND [ARG...]
set -e
here=$(cd "$(dirname "$0")" && pwd)

if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
  cupsd
  for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 0.2; done
fi
# A raw queue: Mono's print is already laid out on the page, and CUPS's own turning of a landscape
# print would turn every page after the first once more.
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -v cups-pdf:/ -m raw -E 2>/dev/null
  lpadmin -d PDF
fi

pidfile=/tmp/sqlexpress.pid
if ! grep -q SqlExpress "/proc/$(cat $pidfile 2>/dev/null)/cmdline" 2>/dev/null; then
  dll=$here/SqlExpress/bin/Debug/net10.0/SqlExpress.dll
  [ -f "$dll" ] || dotnet build "$here/SqlExpress" -v q
  rm -f /tmp/sqlexpress-user
  setsid nohup dotnet "$dll" "$here/stock.tsv" >/tmp/sqlexpress.log 2>&1 </dev/null &
  echo $! >$pidfile
  for i in $(seq 100); do [ -S /tmp/sqlexpress-user ] && grep -q ready /tmp/sqlexpress.log && break; sleep 0.2; done
fi

export NTLM_USER_FILE=$here/ntlm-user
exec "$@"
