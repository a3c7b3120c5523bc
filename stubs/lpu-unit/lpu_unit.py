#!/usr/bin/env python3
"""Stand-in for the LPU control unit, a device these machines lack.

It plays the unit on a pseudo-terminal whose device is linked under a COM name (COM7 unless told
otherwise) in the folder where the program runs; under Mono, SerialPort opens a port name as a path.
It speaks the program's five-byte frames (LPUSerHexData): byte 0 is 0 for a query, which is
answered with bytes 0-2 as asked and the register in bytes 3-4, high byte first; byte 0 is 1 for a
write of bytes 3-4 into register [byte 1][byte 2], which is not answered, except the commands 0x3B
(stream: byte 2 = 2 chooses the zone in byte 4, byte 2 = 1 turns streaming on or off by byte 4),
0x41 (flash record) and 0x63 (reset to the flash record). While streaming, it sends the chosen
zone's samples as the program decodes them: the signal byte twice, then the bucket byte.
"""
import argparse
import errno
import math
import os
import pty
import select
import signal
import sys
import termios
import threading
import time
import tty

PARAMS = 100
CELLS = 8

ARM_DISARM_STAT = 0
SENSOR_ACUITY = 3
SIG_SENSITIVITY_LOW_LIM = 4
SIG_SENSITIVITY_HIGH_LIM = 5
MIN_VAL = 6
MAX_VAL = 7
BKT_INFLOW = 8
BKT_OUTFLOW = 9
BKT_LVL_ALM_THRESHOLD = 10
INPUT_DC_MIN_AVR = 15
INPUT_DC_MAX_AVR = 16
RLY_TIME = 0x37
ZONE_TO_RLY_MAP = 0x39
PARAM_84 = 84
PARAM_98 = 98

CMD_STREAM = 0x3B
CMD_FLASH_RECORD = 0x41
CMD_RESET = 0x63

SAMPLES_PER_SEC = 1000
DISTURBANCE_PERIOD = 4.0    # seconds between the starts of two disturbances of the signal
DISTURBANCE_LENGTH = 1.5    # seconds the signal swings out of its band
SWING_HZ = 5.0


def initial_registers():
    regs = [[0] * CELLS for _ in range(PARAMS)]
    for cell in range(CELLS):
        regs[ARM_DISARM_STAT][cell] = 1
        regs[ZONE_TO_RLY_MAP][cell] = 1 << cell
        regs[SENSOR_ACUITY][cell] = 50
        regs[SIG_SENSITIVITY_LOW_LIM][cell] = 10
        regs[SIG_SENSITIVITY_HIGH_LIM][cell] = 90
        regs[MIN_VAL][cell] = 40
        regs[MAX_VAL][cell] = 40
        regs[BKT_INFLOW][cell] = 6
        regs[BKT_OUTFLOW][cell] = 1
        regs[BKT_LVL_ALM_THRESHOLD][cell] = 200
        regs[RLY_TIME][cell] = 5 * 2000
        regs[INPUT_DC_MIN_AVR][cell] = 400
        regs[INPUT_DC_MAX_AVR][cell] = 600
        regs[PARAM_84][cell] = 0
    regs[PARAM_98] = [0xCCCC, 0x3333, 0x6666, 0x9999, 1, 4, 0, 2]
    return regs


class LpuUnit:
    def __init__(self, master, device):
        self.master = master
        self.device = device
        self.port_closed = True
        self.lock = threading.Lock()
        self.regs = initial_registers()
        self.flash = [row[:] for row in self.regs]
        self.streaming = False
        self.zone = 0
        self.bucket = 0
        self.sample_index = 0

    def send(self, data):
        """Writes to the line; while the program has the port closed, the bytes are dropped."""
        with self.lock:
            if self.port_closed:
                return
            try:
                os.write(self.master, data)
            except OSError as ex:
                if ex.errno not in (errno.EIO, errno.EAGAIN):
                    raise

    def handle_frame(self, frame):
        kind, index, cell, high, low = frame
        if kind == 0:
            value = self.regs[index][cell] if index < PARAMS and cell < CELLS else 0
            self.send(bytes([0, index, cell, value >> 8, value & 0xFF]))
        elif index == CMD_STREAM:
            if cell == 2:
                self.zone = low % CELLS
                self.bucket = 0
            elif cell == 1:
                self.streaming = low == 1
        elif index == CMD_FLASH_RECORD:
            self.flash = [row[:] for row in self.regs]
        elif index == CMD_RESET:
            self.streaming = False
            self.regs = [row[:] for row in self.flash]
        elif index < PARAMS and cell < CELLS:
            self.regs[index][cell] = (high << 8) | low

    def next_sample(self):
        """The zone's signal byte and bucket byte for the next sample."""
        zone = self.zone
        t = self.sample_index / SAMPLES_PER_SEC
        self.sample_index += 1
        center = (self.regs[INPUT_DC_MIN_AVR][zone] + self.regs[INPUT_DC_MAX_AVR][zone]) / 8
        low_band = self.regs[MIN_VAL][zone] / 4
        high_band = self.regs[MAX_VAL][zone] / 4
        swing = math.sin(2 * math.pi * SWING_HZ * t)
        if t % DISTURBANCE_PERIOD < DISTURBANCE_LENGTH:
            swing *= 1.6        # out of the band at the peaks of each swing
        else:
            swing *= 0.5
        signal_value = center + swing * (high_band if swing > 0 else low_band)
        signal_byte = max(0, min(254, int(round(signal_value))))
        if center - low_band <= signal_byte <= center + high_band:
            self.bucket = max(0, self.bucket - self.regs[BKT_OUTFLOW][zone])
        else:
            self.bucket += self.regs[BKT_INFLOW][zone]
        threshold = self.regs[BKT_LVL_ALM_THRESHOLD][zone]
        self.bucket = min(self.bucket, 2 * threshold)
        bucket_byte = 255 if self.bucket >= threshold else min(self.bucket, 254)
        return signal_byte, bucket_byte

    def stream(self):
        last = time.monotonic()
        while True:
            time.sleep(0.01)
            now = time.monotonic()
            count = min(int((now - last) * SAMPLES_PER_SEC), 50)
            last += count / SAMPLES_PER_SEC
            if not self.streaming or count == 0:
                last = now
                continue
            data = bytearray()
            for _ in range(count):
                signal_byte, bucket_byte = self.next_sample()
                data += bytes([signal_byte, signal_byte, bucket_byte])
            self.send(bytes(data))

    def close_port(self):
        """Drops what the program left unread, as a serial driver does when its port is closed."""
        with self.lock:
            self.port_closed = True
            fd = os.open(self.device, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
            termios.tcflush(fd, termios.TCIOFLUSH)
            os.close(fd)

    def serve(self):
        pending = bytearray()
        while True:
            ready, _, _ = select.select([self.master], [], [], 0.05)
            if not ready:
                continue
            try:
                pending += os.read(self.master, 4096)
            except OSError as ex:
                # EIO: the program has closed the port; it may open it again
                if ex.errno != errno.EIO:
                    raise
                if not self.port_closed:
                    self.close_port()
                pending.clear()
                time.sleep(0.02)
                continue
            self.port_closed = False
            while len(pending) >= 5:
                self.handle_frame(pending[:5])
                del pending[:5]


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", default="COM7", help="COM name to link the device under")
    parser.add_argument("--dir", default=".", help="folder the program runs in")
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    link = os.path.join(args.dir, args.port)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    # Only the program holds the device open, so each time it opens the port the line starts empty
    os.close(slave)
    os.set_blocking(master, False)

    def stop(*_):
        if os.path.islink(link):
            os.remove(link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    unit = LpuUnit(master, os.readlink(link))
    threading.Thread(target=unit.stream, daemon=True).start()
    print(f"LPU stand-in on {args.port} -> {os.readlink(link)}", flush=True)
    unit.serve()


if __name__ == "__main__":
    main()
