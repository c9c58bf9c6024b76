#!/usr/bin/env python3
"""Stand-in for the portal's SQL Server (database selrimex), for runs and tests on this machine.

It speaks the part of TDS 7.4 that Mono's System.Data.SqlClient uses: PRELOGIN (no encryption),
LOGIN7, SQL batches (answered with DONE) and RPC calls of the two stored procedures the program
calls:
  dbo.ELSAVIA_PU_GetUserIDbyEmail(@PortalID, @Email)  -> one column UserID, one row (NULL when the
                                                         e-mail is not in the users file)
  dbo.elsavia_AddUserRole(@PortalID, @UserID, @RoleId, @CreatedByUserID, @EffectiveDate, @ExpiryDate)
                                                      -> appends the grant as a JSON line to the
                                                         roles file; returns the grant's number
Users file: one "email id" per line (stubs/portal_users.txt).

    python3 stubs/portal_tds_server.py [--port 14330] [--users FILE] [--roles FILE]
"""
import argparse
import datetime
import json
import os
import socketserver
import struct
import tempfile

# packet types
SQL_BATCH, RPC, REPLY, ATTENTION, LOGIN7, PRELOGIN = 0x01, 0x03, 0x04, 0x06, 0x10, 0x12
# tokens
COLMETADATA, ROW, RETURNSTATUS, ERROR, LOGINACK, ENVCHANGE = 0x81, 0xD1, 0x79, 0xAA, 0xAD, 0xE3
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
INTN = 0x26

args = None


def bvarchar(s):
    return bytes([len(s)]) + s.encode("utf-16-le")


def done(token, status=0, curcmd=0, rows=0):
    return struct.pack("<BHHQ", token, status, curcmd, rows)


def envchange(kind, new, old):
    body = bytes([kind]) + new + old
    return struct.pack("<BH", ENVCHANGE, len(body)) + body


def error(number, message, proc):
    body = (struct.pack("<iBB", number, 1, 16) + struct.pack("<H", len(message)) + message.encode("utf-16-le")
            + bvarchar("portal") + bvarchar(proc) + struct.pack("<i", 1))
    return struct.pack("<BH", ERROR, len(body)) + body


def int_result(column, value):
    """A one-column, one-row result set of a nullable int."""
    meta = struct.pack("<BHIHBB", COLMETADATA, 1, 0, 0x0001, INTN, 4) + bvarchar(column)
    row = bytes([ROW]) + (b"\x00" if value is None else struct.pack("<Bi", 4, value))
    return meta + row + done(DONEINPROC, 0x10, 0xC1, 1)


def read_value(data, pos):
    """Reads one RPC parameter's TYPE_INFO and value; returns (value, new position)."""
    tds_type = data[pos]
    pos += 1
    if tds_type in (0x26, 0x68, 0x6D, 0x6F):  # INTN, BITN, FLTN, DATETIMN
        pos += 1
        size = data[pos]
        raw = data[pos + 1:pos + 1 + size]
        pos += 1 + size
        if size == 0:
            return None, pos
        if tds_type == 0x26:
            return int.from_bytes(raw, "little", signed=True), pos
        if tds_type == 0x68:
            return bool(raw[0]), pos
        if tds_type == 0x6D:
            return struct.unpack("<f" if size == 4 else "<d", raw)[0], pos
        days, ticks = struct.unpack("<iI", raw)
        return (datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=ticks * 10 / 3)).isoformat(), pos
    if tds_type in (0xA5, 0xA7, 0xAD, 0xAF, 0xE7, 0xEF):  # var/fixed binary, char, nchar
        maxlen = struct.unpack_from("<H", data, pos)[0]
        pos += 2
        if tds_type in (0xA7, 0xAF, 0xE7, 0xEF):
            pos += 5  # collation
        if maxlen == 0xFFFF:  # PLP: total length, then chunks ending with a zero-length one
            total = struct.unpack_from("<Q", data, pos)[0]
            pos += 8
            if total == 0xFFFFFFFFFFFFFFFF:
                return None, pos
            raw = b""
            while True:
                chunk = struct.unpack_from("<I", data, pos)[0]
                pos += 4
                if chunk == 0:
                    break
                raw += data[pos:pos + chunk]
                pos += chunk
        else:
            size = struct.unpack_from("<H", data, pos)[0]
            pos += 2
            if size == 0xFFFF:
                return None, pos
            raw = data[pos:pos + size]
            pos += size
        if tds_type in (0xE7, 0xEF):
            return raw.decode("utf-16-le"), pos
        if tds_type in (0xA7, 0xAF):
            return raw.decode("latin-1"), pos
        return raw.hex(), pos
    raise ValueError("TDS type 0x%02X not handled" % tds_type)


def parse_rpc(data):
    pos = struct.unpack_from("<I", data, 0)[0]  # skip ALL_HEADERS
    name_len = struct.unpack_from("<H", data, pos)[0]
    pos += 2
    name = data[pos:pos + 2 * name_len].decode("utf-16-le")
    pos += 2 * name_len + 2  # name, option flags
    params = {}
    while pos < len(data) and data[pos] not in (0x80, 0xFF):
        plen = data[pos]
        pname = data[pos + 1:pos + 1 + 2 * plen].decode("utf-16-le").lstrip("@")
        pos += 1 + 2 * plen + 1  # name, status flags
        params[pname], pos = read_value(data, pos)
    return name, params


def load_users():
    users = {}
    with open(args.users, encoding="utf-8") as f:
        for line in f:
            parts = line.split()
            if len(parts) == 2:
                users[parts[0].lower()] = int(parts[1])
    return users


def get_user_id(params):
    return int_result("UserID", load_users().get((params.get("Email") or "").lower()))


def add_user_role(params):
    grant = {k: params.get(k) for k in ("PortalID", "UserID", "RoleId", "CreatedByUserID", "EffectiveDate", "ExpiryDate")}
    with open(args.roles, "a+", encoding="utf-8") as f:
        f.seek(0)
        number = sum(1 for _ in f) + 1
        f.write(json.dumps(grant) + "\n")
    return int_result("UserRoleID", number)


PROCEDURES = {"elsavia_pu_getuseridbyemail": get_user_id, "elsavia_adduserrole": add_user_role}


class Handler(socketserver.BaseRequestHandler):
    packet_size = 4096

    def read_message(self):
        kind, payload = None, b""
        while True:
            header = self.recv_exact(8)
            if header is None:
                return None, None
            kind, status, length = struct.unpack(">BBH", header[:4])
            payload += self.recv_exact(length - 8)
            if status & 0x01:
                return kind, payload

    def recv_exact(self, n):
        buf = b""
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                return None
            buf += chunk
        return buf

    def send(self, payload):
        room = self.packet_size - 8
        chunks = [payload[i:i + room] for i in range(0, len(payload), room)] or [b""]
        for i, chunk in enumerate(chunks):
            last = i == len(chunks) - 1
            self.request.sendall(struct.pack(">BBHHBB", REPLY, 1 if last else 0, len(chunk) + 8, 0, (i + 1) % 256, 0) + chunk)

    def prelogin(self):
        options = [(0x00, bytes([11, 0, 0, 0, 0, 0])),  # VERSION
                   (0x01, b"\x02"),                      # ENCRYPTION: ENCRYPT_NOT_SUP
                   (0x02, b"\x00"),                      # INSTOPT: instance matches
                   (0x03, b""),                          # THREADID
                   (0x04, b"\x00")]                      # MARS off
        offset = 5 * len(options) + 1
        table, body = b"", b""
        for token, value in options:
            table += struct.pack(">BHH", token, offset + len(body), len(value))
            body += value
        self.send(table + b"\xff" + body)

    def login(self, data):
        self.packet_size = struct.unpack_from("<I", data, 8)[0]
        db_off, db_len = struct.unpack_from("<HH", data, 0x44)
        database = data[db_off:db_off + 2 * db_len].decode("utf-16-le") or "selrimex"
        ack = struct.pack("<B", 1) + bytes([0x74, 0x00, 0x00, 0x04]) + bvarchar("portal_tds_server") + bytes([11, 0, 0, 0])
        self.send(envchange(1, bvarchar(database), bvarchar("master"))
                  + envchange(7, bytes([5, 0x09, 0x04, 0xD0, 0x00, 0x34]), b"\x00")
                  + struct.pack("<BH", LOGINACK, len(ack)) + ack
                  + envchange(4, bvarchar(str(self.packet_size)), bvarchar("4096"))
                  + done(DONE))

    def rpc(self, data):
        name, params = parse_rpc(data)
        proc = PROCEDURES.get(name.split(".")[-1].lower())
        if proc is None:
            self.send(error(2812, "Could not find stored procedure '%s'." % name, name) + done(DONEPROC, 0x02))
            return
        self.send(proc(params) + struct.pack("<Bi", RETURNSTATUS, 0) + done(DONEPROC))

    def handle(self):
        while True:
            kind, data = self.read_message()
            if kind is None:
                return
            if kind == PRELOGIN:
                self.prelogin()
            elif kind == LOGIN7:
                self.login(data)
            elif kind == RPC:
                self.rpc(data)
            elif kind == ATTENTION:
                self.send(done(DONE, 0x20))
            else:  # SQL batch and anything else: done, nothing to return
                self.send(done(DONE))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description="Portal SQL Server stand-in (TDS).")
    parser.add_argument("--port", type=int, default=14330)
    parser.add_argument("--users", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "portal_users.txt"))
    parser.add_argument("--roles", default=os.path.join(tempfile.gettempdir(), "galsaria-portal-roles.jsonl"))
    args = parser.parse_args()
    Server(("127.0.0.1", args.port), Handler).serve_forever()
