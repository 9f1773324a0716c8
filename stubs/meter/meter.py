#!/usr/bin/env python3
# Stand-in for the power meter, a device that is not rebuilt here. It answers as a Modbus slave
# from a bank of registers, coils and file records: the bank starts from the register file it is
# given (format in registers.txt) and keeps what the program writes. Function codes 03/04 (read),
# 05 (coil), 06/16 (write), 20 (file records, reference type 6) and the 14-byte frames with
# function 0x0E (calibration, clock, reset), which it echoes. Others get exception 01; a file
# record not in the bank gets exception 02. Links: Modbus TCP on 127.0.0.1:PORT and Modbus RTU
# (with CRC) on a serial path, e.g. one end of
#   socat -d -d pty,raw,echo=0,link=/tmp/X pty,raw,echo=0,link=/tmp/Y
# Usage: meter.py REGISTERS [--port PORT] [--serial PATH] [--address N]
# It answers frames to its address, and to 0 and 255, which the program uses for everyone.
import argparse, contextlib, os, re, select, socket, struct, threading, tty

lock = threading.Lock()
registers, coils, records = {}, {}, {}


def load(path):
    for line in open(path, encoding="latin-1"):
        tokens = re.findall(r'"[^"]*"|#.*|[^\s#]+', line)
        tokens = [t for t in tokens if not t.startswith("#")]
        if not tokens:
            continue
        words = []
        for t in tokens[2 if tokens[0][0] in "Ff" else 1:]:
            if t.startswith('"'):
                b = t[1:-1].encode("latin-1")
                b += b"\0" * (len(b) % 2)
                words += [b[i] << 8 | b[i + 1] for i in range(0, len(b), 2)]
            else:
                words.append(int(t, 16))
        if tokens[0][0] in "Ff":
            records[(int(tokens[0][1:]), int(tokens[1], 16))] = words
        else:
            start = int(tokens[0], 16)
            for i, w in enumerate(words):
                registers[start + i] = w


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def answer(pdu):
    """The reply PDU for a request PDU (function code first)."""
    try:
        return bank(pdu)
    except (struct.error, IndexError, ValueError):
        return bytes([pdu[0] | 0x80, 3])


def bank(pdu):
    fc = pdu[0]
    with lock:
        if fc in (3, 4):
            start, count = struct.unpack(">HH", pdu[1:5])
            data = b"".join(struct.pack(">H", registers.get(start + i, 0)) for i in range(count))
            return bytes([fc, len(data)]) + data
        if fc == 5:
            coil, value = struct.unpack(">HH", pdu[1:5])
            coils[coil] = value == 0xFF00
            return pdu[:5]
        if fc == 6:
            reg, value = struct.unpack(">HH", pdu[1:5])
            registers[reg] = value
            return pdu[:5]
        if fc == 16:
            start, count = struct.unpack(">HH", pdu[1:5])
            for i in range(count):
                registers[start + i] = struct.unpack(">H", pdu[6 + 2 * i:8 + 2 * i])[0]
            return pdu[:5]
        if fc == 20:
            out = b""
            for i in range(2, 2 + pdu[1], 7):
                kind, file, record, length = struct.unpack(">BHHH", pdu[i:i + 7])
                if kind != 6 or (file, record) not in records:
                    return bytes([fc | 0x80, 2])
                words = (records[(file, record)] + [0] * length)[:length]
                out += bytes([1 + 2 * length, 6]) + b"".join(struct.pack(">H", w) for w in words)
            return bytes([fc, len(out)]) + out
        if fc == 0x0E:
            # clock frame 0E A3 00 yy MM dd HH mm ss: the clock registers 0x2010.. (year, month,
            # day, hour, minute, second) that the program reads back (Jalvinor.GetDateTime)
            if pdu[1] == 0xA3:
                for i, v in enumerate([2000 + pdu[3]] + list(pdu[4:9])):
                    registers[0x2010 + i] = v
            return pdu
    return bytes([fc | 0x80, 1])


def addressed(unit):
    return unit in (args.address, 0, 255)


def serve_tcp(conn):
    with conn, contextlib.suppress(ConnectionError):
        while True:
            head = conn.recv(6, socket.MSG_WAITALL)
            if len(head) < 6:
                return
            body = conn.recv(struct.unpack(">H", head[4:6])[0], socket.MSG_WAITALL)
            if len(body) < 2 or not addressed(body[0]):
                continue
            reply = body[:1] + answer(body[1:])
            conn.sendall(head[:4] + struct.pack(">H", len(reply)) + reply)


def listen_tcp(server):
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve_tcp, args=(conn,), daemon=True).start()


def serve_serial(fd):
    while True:
        select.select([fd], [], [])
        frame = b""
        # RTU frames end with a silence on the line
        while select.select([fd], [], [], 0.02)[0]:
            chunk = os.read(fd, 512)
            if not chunk:
                return
            frame += chunk
        if len(frame) < 4 or crc16(frame[:-2]) != frame[-2:] or not addressed(frame[0]):
            continue
        reply = frame[:1] + answer(frame[1:-2])
        os.write(fd, reply + crc16(reply))


parser = argparse.ArgumentParser(description="Modbus stand-in for the power meter")
parser.add_argument("registers")
parser.add_argument("--port", type=int, help="Modbus TCP port on 127.0.0.1 (0: any free port)")
parser.add_argument("--serial", help="serial path for Modbus RTU")
parser.add_argument("--address", type=int, default=1)
args = parser.parse_args()
load(args.registers)
if args.port is not None:
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", args.port))
    server.listen()
    print("tcp 127.0.0.1:%d" % server.getsockname()[1], flush=True)
    threading.Thread(target=listen_tcp, args=(server,), daemon=True).start()
if args.serial:
    fd = os.open(args.serial, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    print("serial " + args.serial, flush=True)
    serve_serial(fd)
else:
    threading.Event().wait()
