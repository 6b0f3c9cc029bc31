#!/usr/bin/env python3
"""Stand-in printer: the serial end of an ink-jet printer for DralaRa, on a pseudo-terminal.

It opens a pseudo-terminal, links it as a serial device name that Mono lists (/dev/ttyUSB*),
reads the frames as DralaRa writes them and answers as the printer does:
  header [cmd][length][xor], the length 16 bits (4-byte headers: SA720, SA800) or 32 bits
  (6-byte headers: the other models), then the payload; xor is the XOR of the payload bytes.
  A file command (0x90..0x94) has the payload byte 100, then a second header [msg no][size][xor
  of the file] and the file; the file is written into the output folder and answered 'A'.
  The ink serial (0x9B) is answered P (accepted), E (wrong), B (used before), N (disabled
  before) or D (disabled now), from the serial file; any other command is answered 'A'.
  A bad checksum gets no answer. --silent never answers.
The serial file holds lines "SERIAL STATE", STATE one of valid, used, disable, disabled; a valid
serial is used after it is accepted, a serial to disable is disabled after it.
Mono opens the pseudo-terminal only with stubs/libptyioctl.so preloaded (see README).
"""
import argparse
import os
import signal
import sys
import tty

FILE_COMMANDS = {0x90: "pic", 0x91: "prj", 0x92: "bin", 0x93: "zbin", 0x94: "fbin"}
SERIAL_REPLY = {"valid": ("P", "used"), "used": ("B", "used"),
                "disable": ("D", "disabled"), "disabled": ("N", "disabled")}


class Line:
    def __init__(self, fd, log):
        self.fd, self.log = fd, log

    def read(self, n):
        data = b""
        while len(data) < n:
            data += os.read(self.fd, n - len(data))
        return data

    def answer(self, text):
        self.log("answer " + text)
        os.write(self.fd, text.encode())


def xor(data):
    x = 0
    for b in data:
        x ^= b
    return x


def header(line, size):
    h = line.read(size)
    return h[0], int.from_bytes(h[1:size - 1], "little"), h[size - 1]


def serial_reply(path, serial):
    states = {}
    if path and os.path.exists(path):
        for row in open(path):
            parts = row.split()
            if len(parts) == 2:
                states[parts[0]] = parts[1]
    if serial not in states:
        return "E"
    reply, after = SERIAL_REPLY[states[serial]]
    states[serial] = after
    with open(path, "w") as f:
        for s, st in states.items():
            f.write(s + " " + st + "\n")
    return reply


def serve(line, args):
    while True:
        cmd, length, check = header(line, args.header)
        payload = line.read(length)
        line.log("frame cmd=0x%02X len=%d" % (cmd, length))
        if xor(payload) != check:
            line.log("bad checksum")
            continue
        if cmd in FILE_COMMANDS:
            num, size, fcheck = header(line, args.header)
            data = line.read(size)
            if xor(data) != fcheck:
                line.log("bad file checksum")
                continue
            name = os.path.join(args.out, "%02d.%s" % (num, FILE_COMMANDS[cmd]))
            with open(name, "wb") as f:
                f.write(data)
            line.log("file %s %d bytes" % (name, size))
            reply = "A"
        elif cmd == 0x9B:
            reply = serial_reply(args.serials, payload.decode("ascii", "replace"))
        else:
            reply = "A"
            if cmd == 0xA0 or cmd == 0x82:
                line.log("payload " + payload.decode("ascii", "replace"))
            else:
                line.log("payload " + " ".join(str(b) for b in payload))
        if not args.silent:
            line.answer(reply)


def main():
    p = argparse.ArgumentParser(description="Stand-in printer on a pseudo-terminal.")
    p.add_argument("--link", default="/dev/ttyUSB9", help="device name to link the terminal as")
    p.add_argument("--header", type=int, choices=(4, 6), default=6, help="header size of the model")
    p.add_argument("--out", default="received", help="folder for the received files")
    p.add_argument("--serials", help="file of ink serials and their states")
    p.add_argument("--silent", action="store_true", help="never answer")
    args = p.parse_args()

    os.makedirs(args.out, exist_ok=True)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)

    def log(text):
        print(text, flush=True)

    log("printer on " + args.link)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    try:
        serve(Line(master, log), args)
    except (OSError, KeyboardInterrupt):
        pass
    finally:
        if os.path.islink(args.link):
            os.remove(args.link)


if __name__ == "__main__":
    main()
