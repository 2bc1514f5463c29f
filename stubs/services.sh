#!/usr/bin/env bash
# Starts the servers that the tests and the example use, on this machine: MariaDB on
# 127.0.0.1:3306 (the stand-in for SQL Server, loaded with SqlServer/schema.sql) and an SMTP server
# on 127.0.0.1:2525 that writes what it receives into a Maildir. Installs them first where missing.
# Running it again while they run is harmless.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
state=${CORESTP_SERVICES:-/tmp/corestp-services}
mkdir -p "$state"

missing=()
command -v mariadbd >/dev/null || missing+=(mariadb-server)
/usr/bin/python3 -c 'import aiosmtpd' 2>/dev/null || missing+=(python3-aiosmtpd)
if ((${#missing[@]})); then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi

sql() { mariadb --socket="$state/mysqld.sock" -uroot "$@"; }
db_up() { mariadb-admin --socket="$state/mysqld.sock" -uroot ping >/dev/null 2>&1; }
smtp_up() { (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null; }

if ! db_up; then
  if [[ ! -d $state/mariadb ]]; then
    mariadb-install-db --user="$(id -un)" --datadir="$state/mariadb" --auth-root-authentication-method=socket >/dev/null
  fi
  nohup mariadbd --user="$(id -un)" --datadir="$state/mariadb" --socket="$state/mysqld.sock" \
    --pid-file="$state/mysqld.pid" --bind-address=127.0.0.1 --port=3306 >"$state/mariadb.log" 2>&1 &
fi

if ! smtp_up; then
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$state/maildir" \
    >"$state/smtp.log" 2>&1 &
fi

for i in $(seq 60); do
  db_up && smtp_up && break
  ((i == 60)) && { echo "services: MariaDB or SMTP did not answer; see $state/*.log" >&2; exit 1; }
  sleep 1
done

sql < "$here/SqlServer/schema.sql"
for host in localhost 127.0.0.1; do
  sql -e "CREATE USER IF NOT EXISTS 'stp'@'$host' IDENTIFIED BY 'stp'; GRANT ALL PRIVILEGES ON stp.* TO 'stp'@'$host';"
done
echo "services: MariaDB on 127.0.0.1:3306, SMTP on 127.0.0.1:2525 (Maildir $state/maildir)"
