#!/usr/bin/env bash
# Starts the servers the program talks to, all on this machine (see README). Safe to run again.
set -u
cd "$(dirname "$0")"
state="${TMPDIR:-/tmp}"

answers() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }

# start NAME PORT COMMAND...: runs COMMAND in the background unless PORT already answers, then waits for PORT.
start() {
    local name=$1 port=$2; shift 2
    if ! answers "$port"; then
        nohup setsid "$@" >"$state/galsaria-$name.log" 2>&1 </dev/null &
        echo $! >"$state/galsaria-$name.pid"
        for i in $(seq 50); do answers "$port" && break; sleep 0.2; done
        answers "$port" || { echo "$name server did not start" >&2; exit 1; }
    fi
}

# --- Update server (FTP): pyftpdlib on 127.0.0.1:2121 serving stubs/ftp, user/password update/update ---
# The XP510 voice prompt file (0x20000 bytes) is made here rather than kept in the repo.
/usr/bin/python3 -c 'import sys; open(sys.argv[1], "wb").write(bytes(i * 7 & 0xFF for i in range(0x20000)))' \
    ftp/VPX51XP510_VoicePrompts_20150101.mem || exit 1
start ftp 2121 /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -d "$PWD/ftp" -u update -P update

# --- Preset database (MariaDB): live_selrimex from db/live_selrimex.sql, user db_preset/db_preset ---
if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || { nohup mysqld_safe >"$state/galsaria-mariadb.log" 2>&1 </dev/null & }
    for i in $(seq 100); do
        mariadb-admin ping >/dev/null 2>&1 && break
        sleep 0.3
    done
    mariadb-admin ping >/dev/null 2>&1 || { echo "MariaDB did not start" >&2; exit 1; }
fi
mariadb <../db/live_selrimex.sql || exit 1
# MySql.Data 6.9 reads SHOW COLLATION and fails on the NULL ids MariaDB 10.10+ lists.
mariadb -e "SET GLOBAL old_mode = 'UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS';
    CREATE OR REPLACE USER 'db_preset'@'localhost' IDENTIFIED VIA mysql_native_password USING PASSWORD('db_preset');
    CREATE OR REPLACE USER 'db_preset'@'127.0.0.1' IDENTIFIED VIA mysql_native_password USING PASSWORD('db_preset');
    GRANT SELECT, EXECUTE ON live_selrimex.* TO 'db_preset'@'localhost';
    GRANT SELECT, EXECUTE ON live_selrimex.* TO 'db_preset'@'127.0.0.1';" || exit 1

# --- Portal (SQL Server stand-in, TDS) on 127.0.0.1:14330; users from portal_users.txt ---
start portal 14330 /usr/bin/python3 portal_tds_server.py --port 14330 --users "$PWD/portal_users.txt" \
    --roles "$state/galsaria-portal-roles.jsonl"

# --- User metrics web service stand-in (SOAP) on 127.0.0.1:8731 ---
start metrics 8731 /usr/bin/python3 metrics_service.py --port 8731 --out "$state/galsaria-metrics.jsonl"
exit 0
