#!/usr/bin/env bash
# Starts the servers the program talks to, all on this machine (see README).
set -u
cd "$(dirname "$0")"

# --- Update server (FTP): pyftpdlib on 127.0.0.1:2121 serving stubs/ftp, user/password update/update ---
# The XP510 voice prompt file (0x20000 bytes) is made here rather than kept in the repo.
/usr/bin/python3 -c 'import sys; open(sys.argv[1], "wb").write(bytes(i * 7 & 0xFF for i in range(0x20000)))' \
    ftp/VPX51XP510_VoicePrompts_20150101.mem || exit 1
if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
    nohup setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -d "$PWD/ftp" -u update -P update \
        >"${TMPDIR:-/tmp}/galsaria-ftp.log" 2>&1 </dev/null &
    echo $! >"${TMPDIR:-/tmp}/galsaria-ftp.pid"
    for i in $(seq 50); do
        (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null && break
        sleep 0.2
    done
    (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null || { echo "FTP server did not start" >&2; exit 1; }
fi
# --- end of update server ---

exit 0
