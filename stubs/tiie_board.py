#!/usr/bin/env python3
# Stand-in for the TIIE motor-monitoring board (RS-485), for running appTIIE without hardware.
# It starts socat to make a pty pair: the program opens --link (default /dev/ttyUSB0) as its
# serial port, this script serves the other end with one board's state held in memory.
# Protocol: packet = header (C8 request / D2 reply), command, n, address, n-1 data bytes,
# CRC (XOR of the bytes before it, & 0x7F), 0x80. Values most significant byte first.
# Usage: python3 stubs/tiie_board.py [--link /dev/ttyUSB0]   (runs until SIGTERM/SIGINT)
# Standard library only; needs socat, and root to create a link under /dev.

import argparse
import os
import signal
import subprocess
import sys
import termios
import time
import tty

ADDRESS = 83  # 'S'; the board puts it in every reply

# One board. Block values are raw, as the program sends them; no byte 0x80 in the starting values.
state = {
    "serial": 4711,
    "calibration": (15, 3, 24),  # day, month, year - 2000
    "firmware": (2, 3),
    "hardware": (1, 4),
    # block 1: start count
    "block1": [2750],
    # block 2: current offset*1000+1000, voltage offset*10+100, hour meter days, debounce,
    # password (the password is this value: 0x6B changes it here)
    "block2": [1100, 105, 45, 5, 4321],
    # block 3: relay logic, alarm enable, current read mode, acquisition time, buffer overflow,
    # hour meter s, m, h, key operation, serial address, protocol, parity, baud index,
    # protection, contact logic
    "block3": [5, 2, 1, 4, 0, 12, 40, 9, 1, 17, 0, 2, 5, 1, 0],
    # status readings, one byte each, in 0x72 reply order
    "status": [
        7,            # relay bits: bit 0 alarm 1, bit 1 alarm 2, bit 2 fault
        42, 17, 9,    # total hour meter s, m, h
        5, 31, 2,     # current hour meter s, m, h
        110, 150, 95,  # power U*I, power at peak current, mean power
        220, 231, 218,  # voltage now, max, mean
        50, 73, 47,   # current now, max, mean
        200, 3, 12,   # number of readings, failed readings, days
    ],
}
PASSWORD = 4  # index of the password in block 2
RELAYS, POWER, PEAK_POWER, VOLTAGE, MAX_VOLTAGE, CURRENT, MAX_CURRENT = 0, 7, 8, 10, 11, 13, 14

# command -> n of a valid request
REQUEST_N = {0x00: 2, 0x02: 2, 0x15: 2, 0x16: 2, 0x01: 5, 0x0B: 11, 0x0C: 16,
             0x6B: 3, 0x68: 2, 0x72: 2, 0x6A: 2}
BLOCKS = {0x01: ("block1", 4), 0x0B: ("block2", 2), 0x0C: ("block3", 1)}  # write commands
READS = {0x02: ("block1", 4), 0x15: ("block2", 2), 0x16: ("block3", 1)}


def crc(data):
    c = 0
    for b in data:
        c ^= b
    return c & 0x7F


def split(data, size):
    return [int.from_bytes(data[i:i + size], "big") for i in range(0, len(data), size)]


def join(values, size):
    return b"".join(v.to_bytes(size, "big") for v in values)


def reply(cmd, data):
    """Applies one valid request to the state and returns the reply packet."""
    out = b""
    if cmd == 0x00:
        out = state["serial"].to_bytes(2, "big") + bytes(
            state["calibration"] + state["firmware"] + state["hardware"])
    elif cmd in READS:
        name, size = READS[cmd]
        out = join(state[name], size)
    elif cmd in BLOCKS:
        name, size = BLOCKS[cmd]
        state[name] = split(data, size)
    elif cmd == 0x6B:
        state["block2"][PASSWORD] = int.from_bytes(data, "big")
        out = bytes([1]) + data
    elif cmd == 0x72:
        out = bytes(state["status"])
    elif cmd == 0x6A:
        s, code = state["status"], data[0]
        if code & 0x03:
            s[PEAK_POWER], s[MAX_VOLTAGE], s[MAX_CURRENT] = s[POWER], s[VOLTAGE], s[CURRENT]
        s[RELAYS] &= ~(code >> 2) & 0x07
    # 0x68 and the writes: acknowledgement only
    packet = bytes([0xD2, cmd, 1 + len(out), ADDRESS]) + out
    return packet + bytes([crc(packet), 0x80])


def serve(fd):
    buf = b""
    while True:
        chunk = os.read(fd, 4096)
        if not chunk:
            return
        buf += chunk
        while True:
            start = buf.find(b"\xC8")
            if start < 0:
                buf = b""
                break
            buf = buf[start:]
            if len(buf) < 3:
                break
            cmd, n = buf[1], buf[2]
            if REQUEST_N.get(cmd) != n:
                buf = buf[1:]
                continue
            if len(buf) < n + 5:
                break
            packet = buf[:n + 5]
            if packet[-1] != 0x80 or packet[-2] != crc(packet[:-2]):
                buf = buf[1:]
                continue
            buf = buf[n + 5:]
            answer = reply(cmd, packet[4:-2])
            os.write(fd, answer)
            print("request %s -> reply %s" % (packet.hex(), answer.hex()), file=sys.stderr, flush=True)


def main():
    parser = argparse.ArgumentParser(description="TIIE board stand-in")
    parser.add_argument("--link", default="/dev/ttyUSB0", help="serial port path the program opens")
    args = parser.parse_args()
    private = "/tmp/tiie-board-%d" % os.getpid()

    # socat keeps both pty slaves open itself, so the program may open and close its end freely.
    socat = subprocess.Popen(["socat", "pty,raw,echo=0,link=" + args.link,
                              "pty,raw,echo=0,link=" + private])

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    try:
        deadline = time.time() + 10
        while not (os.path.exists(args.link) and os.path.exists(private)):
            if socat.poll() is not None or time.time() > deadline:
                sys.exit("socat did not start")
            time.sleep(0.05)
        fd = os.open(private, os.O_RDWR | os.O_NOCTTY)
        tty.setraw(fd, termios.TCSANOW)  # no flush: keep a request that came before this open
        print("TIIE board stand-in on %s" % args.link, flush=True)
        try:
            serve(fd)
        except OSError:
            pass
        sys.exit("socat ended")
    finally:
        if socat.poll() is None:
            socat.terminate()
            socat.wait()


if __name__ == "__main__":
    main()
