#!/usr/bin/env python3
# Stand-in for the robot car's Bluetooth receiver: the robot is a device and is not rebuilt here.
# It makes a pseudo-terminal, links it as COM4 in the current folder (where Mono's
# SerialPort("COM4") opens it) and prints each byte it receives as a decimal number, one per
# line, until it is stopped. It decodes nothing and answers nothing.
import os
import pty
import signal
import sys
import tty

master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists("COM4"):
    os.remove("COM4")
os.symlink(os.ttyname(slave), "COM4")
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
try:
    while True:
        for byte in os.read(master, 1024):
            print(byte, flush=True)
finally:
    os.remove("COM4")
