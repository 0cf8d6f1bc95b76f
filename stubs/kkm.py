#!/usr/bin/env python3
"""Stand-in for the cash register (ККТ) and its fiscal storage (ФН).

The real register is a device on a serial port. This program holds the register's state and
answers the program's frames on one end of a pty pair made by socat:

    kkm.py TTY DATA_FILE [RECEIPTS_FILE]

Frame, both ways: STX 0x02, data length (2 bytes, low first), command, sub-command (2 bytes),
status (0 in a request, the register's error code in an answer), data, XOR of all bytes after STX.

- command 24, registration buffers 0-8; command 0x14, settings blocks 0-6: a request without data
  reads the buffer (answer: 7-byte header + buffer), a request with data writes it (data[0] is the
  offset in the buffer, the rest the bytes to put there).
- command 31, storage pass-through: the answer's data is the storage's answer, its result code first.
  The storage's documents and marked-goods notices come from DATA_FILE (JSON, see kkm.json);
  the receipts written to the storage are kept in RECEIPTS_FILE, one hex line each.
"""
import json
import os
import struct
import sys
import time
import tty

STX = 0x02
REG_BUFFERS = {0: 48, 1: 9, 2: 48, 3: 48, 4: 48, 5: 48, 6: 48, 7: 48, 8: 48}
SETTINGS_BLOCKS = {0: 96, 1: 72, 2: 142, 3: 48, 4: 96, 5: 34, 6: 34}
PART = 120                      # data bytes in one archive packet
OK, NO_DATA, BAD_PARAMS, UNKNOWN = 0x00, 0x08, 0x09, 0x01
# bits 0-5 of the work mode in a registration: encryption, autonomous, automatic, services, forms, internet
MODE_TAGS = (1056, 1002, 1001, 1109, 1110, 1108)


def vln(value):
    return value.to_bytes(max(1, (value.bit_length() + 7) // 8), "little")


def tlv(tags):
    """Encodes [[tag, type, value], ...] as FFD TLV: tag16, length16, value."""
    out = b""
    for tag, kind, value in tags:
        if kind == "s":
            body = value.encode("cp866")
        elif kind in ("u8", "u16", "u32"):
            body = value.to_bytes({"u8": 1, "u16": 2, "u32": 4}[kind], "little")
        elif kind == "time":
            body = struct.pack("<I", value)
        elif kind == "vln":
            body = vln(value)
        elif kind == "fvln":
            body = bytes([value[0]]) + vln(value[1])
        elif kind == "stlv":
            body = tlv(value)
        elif kind == "hex":
            body = bytes.fromhex(value)
        else:
            raise ValueError("unknown value type " + kind)
        out += struct.pack("<HH", tag, len(body)) + body
    return out


class Register:
    def __init__(self, data, receipts_file):
        self.buffers = {n: bytearray(size) for n, size in REG_BUFFERS.items()}
        self.blocks = {n: bytearray(size) for n, size in SETTINGS_BLOCKS.items()}
        self.serial = data["serial"].encode("ascii")[:16].ljust(16, b"0")
        self.documents = {d["number"]: (d["type"], d.get("flags", 0), tlv(d["tags"])) for d in data["documents"]}
        self.tags = {d["number"]: {t[0]: t[2] for t in d["tags"]} for d in data["documents"]}
        self.notices = {}
        for n in data["notices"]:
            body = tlv(n["tags"])
            # notice: kind, number (low 16 bits), its own size, then its TLV data
            self.notices[n["number"]] = struct.pack("<BHH", 1, n["number"] & 0xFFFF, 5 + len(body)) + body
        self.receipts_file = receipts_file
        self.receipts = []
        self.archive = b""              # packets of the current 'D'/'G' or 'E'/'F' read
        self.notice_cursor = None

    # --- register commands -------------------------------------------------------------------
    def command(self, cmd, sub, data):
        """Returns (status, answer data)."""
        if cmd == 24:
            return self.buffer(self.buffers, sub, data)
        if cmd == 0x14:
            return self.buffer(self.blocks, sub, data)
        if cmd == 31 and data:
            return OK, self.storage(data)
        return UNKNOWN, b""

    @staticmethod
    def buffer(buffers, sub, data):
        if sub not in buffers:
            return BAD_PARAMS, b""
        buf = buffers[sub]
        if not data:
            return OK, bytes(buf)
        offset, value = data[0], data[1:]
        if offset + len(value) > len(buf):
            return BAD_PARAMS, b""
        buf[offset:offset + len(value)] = value
        return OK, b""

    # --- fiscal storage ----------------------------------------------------------------------
    def last_number(self):
        return max(self.documents, default=0)

    def registrations(self):
        return sorted(n for n, d in self.documents.items() if d[0] in (1, 11))

    def storage(self, req):
        code = req[0]
        if code == 0x30:                                    # status
            now = time.localtime()
            clock = bytes([now.tm_year % 100, now.tm_mon, now.tm_mday, now.tm_hour, now.tm_min])
            phase = 3 if self.registrations() else 1
            return bytes([OK, phase, 0, 0, 0, 0]) + clock + self.serial + struct.pack("<I", self.last_number())
        if code == 0x32:                                    # last document, registrations
            return bytes([OK]) + struct.pack("<I", self.last_number()) + bytes([len(self.registrations())])
        if code == 0x43:                                    # registration by its index
            regs = self.registrations()
            if len(req) < 2 or not 1 <= req[1] <= len(regs):
                return bytes([NO_DATA])
            # time (5), INN (12), registration number (20), taxation systems, work mode
            tags = self.tags[regs[req[1] - 1]]
            t = time.localtime(tags.get(1012, 0))
            mode = sum(1 << bit for bit, tag in enumerate(MODE_TAGS) if tags.get(tag))
            return (bytes([OK, t.tm_year % 100, t.tm_mon, t.tm_mday, t.tm_hour, t.tm_min])
                    + tags.get(1018, "").encode("ascii")[:12].ljust(12) + tags.get(1037, "").encode("ascii")[:20].ljust(20)
                    + bytes([tags.get(1062, 0), mode]))
        if code == 0xd3:                                    # notices: first number, count of the numbers from it
            first = min(self.notices, default=0)
            count = max(self.notices) - first + 1 if self.notices else 0
            size = sum(len(n) for n in self.notices.values())
            return bytes([OK]) + struct.pack("<HIHI", size, first, count, 0)
        if code == 0xd4:                                    # first (0) or next (1) notice by number
            if len(req) < 2:
                return bytes([BAD_PARAMS])
            if req[1] == 0:
                self.notice_cursor = min(self.notices, default=None)
            elif self.notice_cursor is not None:
                self.notice_cursor += 1
            if self.notice_cursor not in self.notices:
                self.notice_cursor = None
                return bytes([NO_DATA])
            number = self.notice_cursor
            return bytes([OK]) + struct.pack("<HI", len(self.notices[number]), number)
        if code == 0xd5:                                    # part of the current notice
            if self.notice_cursor is None or len(req) < 5:
                return bytes([NO_DATA])
            offset, length = struct.unpack("<HH", req[1:5])
            notice = self.notices[self.notice_cursor]
            return notice[offset:offset + length]
        if code == 0xd6:                                    # delete a notice that was read
            if len(req) < 8:
                return bytes([BAD_PARAMS])
            number, size = struct.unpack("<IH", req[2:8])
            if number not in self.notices:
                return bytes([NO_DATA])
            if size != len(self.notices[number]):
                return bytes([BAD_PARAMS])
            del self.notices[number]
            self.notice_cursor = None
            return bytes([OK])
        if code == 0xd7:                                    # part of a receipt
            if len(req) < 5:
                return bytes([BAD_PARAMS])
            offset, length = struct.unpack("<HH", req[1:5])
            if offset == 0:
                self.receipts.append(b"")
            if not self.receipts or offset != len(self.receipts[-1]) or len(req) != 5 + length:
                return bytes([BAD_PARAMS])
            self.receipts[-1] += req[5:]
            self.save_receipt()
            return bytes([OK])
        if code == ord("D"):                                # archive read: its summary
            self.archive = self.serial + struct.pack("<IB", self.last_number(), len(self.registrations()))
            return bytes([OK])
        if code == ord("E"):                                # document by number
            number = struct.unpack("<I", req[1:5])[0] if len(req) >= 5 else 0
            if number not in self.documents:
                return bytes([NO_DATA])
            kind, flags, self.archive = self.documents[number]
            return bytes([OK, kind, flags])
        if code in (ord("G"), ord("F")):                    # next packet, [0] != 0 on the last
            part, self.archive = self.archive[:PART], self.archive[PART:]
            return bytes([0 if self.archive else 1]) + part
        return bytes([UNKNOWN])

    def save_receipt(self):
        """The file holds one hex line per receipt received."""
        if self.receipts_file:
            with open(self.receipts_file, "w") as f:
                f.writelines(r.hex() + "\n" for r in self.receipts)


def checksum(frame):
    cs = 0
    for b in frame[1:]:
        cs ^= b
    return cs


def read_exactly(fd, n):
    out = b""
    while len(out) < n:
        chunk = os.read(fd, n - len(out))
        if not chunk:
            raise EOFError
        out += chunk
    return out


def serve(tty_path, register):
    fd = os.open(tty_path, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    while True:
        if read_exactly(fd, 1)[0] != STX:
            continue
        head = bytes([STX]) + read_exactly(fd, 6)
        length = head[1] | head[2] << 8
        rest = read_exactly(fd, length + 1)
        frame = head + rest[:-1]
        cmd, sub = head[3], head[4] | head[5] << 8
        if checksum(frame) != rest[-1]:
            status, answer = UNKNOWN, b""
        else:
            status, answer = register.command(cmd, sub, frame[7:])
        out = struct.pack("<BHBHB", STX, len(answer), cmd, sub, status) + answer
        os.write(fd, out + bytes([checksum(out)]))


def main():
    if len(sys.argv) < 3:
        sys.exit(__doc__)
    with open(sys.argv[2], encoding="utf-8") as f:
        register = Register(json.load(f), sys.argv[3] if len(sys.argv) > 3 else None)
    try:
        serve(sys.argv[1], register)
    except (EOFError, OSError):
        pass


if __name__ == "__main__":
    main()
