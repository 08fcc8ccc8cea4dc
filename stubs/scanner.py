#!/usr/bin/env python3
"""Stand-in for the barcode scanner (a device, not rebuilt): a pseudo-terminal linked at --serial.
Each line on standard input goes out as one scan, ending in CR LF.

    python3 stubs/scanner.py [--serial /dev/ttyUSB1]
"""
import argparse, os, pty, sys, tty

parser = argparse.ArgumentParser(description='Stand-in for the barcode scanner')
parser.add_argument('--serial', default='/dev/ttyUSB1')
args = parser.parse_args()

master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(args.serial):
    os.remove(args.serial)
os.symlink(os.ttyname(slave), args.serial)
print('ready: scanner on', args.serial, flush=True)
try:
    for line in sys.stdin:
        code = line.rstrip('\r\n')
        os.write(master, code.encode() + b'\r\n')
        print('scanned', code, flush=True)
finally:
    os.remove(args.serial)
