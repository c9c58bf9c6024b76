#!/usr/bin/env bash
# Starts the servers the program talks to, all on this machine (see README).
set -u
cd "$(dirname "$0")"

# --- Preset database (MariaDB): live_selrimex from db/live_selrimex.sql, user db_preset/db_preset ---
if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || { nohup mysqld_safe >"${TMPDIR:-/tmp}/galsaria-mariadb.log" 2>&1 </dev/null & }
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
# --- end of preset database ---

# --- Portal (SQL Server stand-in, TDS) on 127.0.0.1:14330; users from portal_users.txt ---
if ! (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; then
    nohup setsid /usr/bin/python3 portal_tds_server.py --port 14330 --users "$PWD/portal_users.txt" \
        --roles "${TMPDIR:-/tmp}/galsaria-portal-roles.jsonl" >"${TMPDIR:-/tmp}/galsaria-portal.log" 2>&1 </dev/null &
    echo $! >"${TMPDIR:-/tmp}/galsaria-portal.pid"
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null && break
        sleep 0.2
    done
    (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null || { echo "Portal stand-in did not start" >&2; exit 1; }
fi
# --- end of portal ---

# --- User metrics web service stand-in (SOAP) on 127.0.0.1:8731 ---
if ! (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null; then
    nohup setsid /usr/bin/python3 metrics_service.py --port 8731 --out "${TMPDIR:-/tmp}/galsaria-metrics.jsonl" \
        >"${TMPDIR:-/tmp}/galsaria-metrics.log" 2>&1 </dev/null &
    echo $! >"${TMPDIR:-/tmp}/galsaria-metrics.pid"
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null && break
        sleep 0.2
    done
    (exec 3<>/dev/tcp/127.0.0.1/8731) 2>/dev/null || { echo "Metrics stand-in did not start" >&2; exit 1; }
fi
# --- end of user metrics ---
exit 0
