#!/usr/bin/env python3
"""Stand-in for the gas-measuring instrument on the serial line (a device, not rebuilt here).

It speaks the frame format of serialConnection and Base: 5A A5, function, command, payload
length (low byte first), payload, CRC-16/MODBUS (low byte first), CR LF. It answers the probe,
parameter, settings, clock, temperature-control and spectrum requests from the values it holds,
stores what it is sent, sends a real-time frame every second and asks for the clock until it is
set. Frames whose CRC does not check are logged and not answered.

usage: instrument.py PTY [--alarm BITS] [--log FILE]
"""
import argparse, math, os, random, select, struct, sys, time, tty

VERSION = b'V2.1.0'
NAME = 'NH3 open-path analyser'.encode()


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def frame(function, command, payload):
    body = bytes([0x5A, 0xA5, function, command]) + struct.pack('<H', len(payload)) + payload
    return body + struct.pack('<H', crc16(body))


class Instrument:
    # GetParameterData's layout; the NTC type travels one-based.
    PARAMS = '<fHHHHHHifIHHfffffffHBiBf'
    PARAM_NAMES = ('sine scan main_phase1 main_phase2 filter refer_phase1 refer_phase2 factory_2f start_bias '
                   'mod_freq tri_refresh data_frequency ld1_set ld2_set det1_set det2_set light_current '
                   'current_set current_limit ntc_type seasonal factory_1f heater temp_diff').split()

    def __init__(self, fd, alarm, log):
        self.fd, self.alarm, self.log = fd, alarm, log
        self.params = dict(zip(self.PARAM_NAMES, (0.25, 120, 30, 60, 8, 35, 65, 52000, 0.5, 8000, 50, 2,
                                                   25.0, 24.5, -20.0, -30.0, 60.0, 85.0, 120.0, 1, 0, 31000, 0, 3.0)))
        self.pid = [2.5, 0.125, 0.5, 3.5, 0.25, 0.75, 4.0, 0.375, 1.0, 5.5, 0.5, 1.25]
        self.expanded_function = None
        self.saved = {}
        self.clock_base = time.mktime((2000, 1, 1, 0, 0, 0, 0, 0, -1))
        self.clock_at = time.time()
        self.clock_set = False
        self.started = time.time()
        self.counter = 0
        self.pending = []  # (due time, frame)

    def write(self, data):
        os.write(self.fd, data + b'\r\n')

    def reply(self, function, command, payload=b'', delay=0.03):
        # A real board answers after its own processing time; the program clears its result flag
        # after sending, so an instant answer could arrive before it waits.
        data = frame(function, command, payload)
        if b'\r\n' in data:
            self.note('cannot send a frame holding CR LF: ' + data.hex())
            return
        self.pending.append((time.time() + delay, data))

    def note(self, text):
        if self.log:
            with open(self.log, 'a') as f:
                f.write(text + '\n')

    def clock(self):
        t = time.localtime(self.clock_base + time.time() - self.clock_at)
        return bytes([t.tm_year - 2000, t.tm_mon, t.tm_mday, t.tm_hour, t.tm_min, t.tm_sec, (t.tm_wday + 1) % 7])

    def real_time(self):
        t = time.time() - self.started
        while True:
            self.counter += 1
            wave = math.sin(t / 7.0)
            conc = 18.0 + 6.0 * wave + random.uniform(-0.3, 0.3)
            ld1 = self.params['ld1_set'] + 0.05 * math.sin(t / 3.0)
            payload = struct.pack('<iiffHffiiHfffffffIffffff', 41000 + int(900 * wave), 52000 + int(1500 * wave),
                                  0.86 + 0.02 * wave, 0.97, 160, conc, conc * 1.44, 39000, 51000, 158,
                                  ld1, self.params['ld2_set'], self.params['det1_set'] + 0.03 * wave, self.params['det2_set'],
                                  self.params['current_set'] - 0.2, self.params['current_set'], self.params['current_limit'],
                                  101325, 12.0 + wave, 28.5, 21.0, 44.0 + wave, 13.0, 12.5)
            payload += self.clock() + struct.pack('<I', self.alarm)
            payload += struct.pack('<fffffHI', 0.41 + 0.05 * wave, 0.22, -0.63 - 0.04 * wave, -0.18,
                                   self.params['start_bias'], 0, self.counter)
            data = frame(0x21, 0x01, payload)
            if b'\r\n' not in data:
                return data

    def spectrum(self, count, centre, depth):
        # An absorption line on a sloping baseline, with noise; retried until no CR LF appears.
        while True:
            values = [1.0 + 0.001 * m - depth * math.exp(-((m - centre) / 9.0) ** 2) + random.gauss(0, 0.002)
                      for m in range(count)]
            payload = struct.pack('<%df' % count, *values)
            if b'\r\n' not in frame(0x32, 0, payload):
                return payload

    def handle(self, data):
        if len(data) < 8 or data[:2] != b'\x5a\xa5':
            self.note('RX junk ' + data.hex())
            return
        length = data[4] | data[5] << 8
        body = data[:6 + length]
        if len(data) != 8 + length or struct.unpack('<H', data[6 + length:8 + length])[0] != crc16(body):
            self.note('RX bad-crc ' + data.hex())
            return
        self.note('RX ' + data.hex())
        function, command, payload = data[2], data[3], data[6:6 + length]
        answer = function + 0x10
        key = (function, command)
        if key == (0x12, 0x00):
            self.reply(answer, 0x00, VERSION.ljust(11, b'\0') + NAME, delay=0)
        elif key == (0x12, 0x01):
            self.reply(answer, 0x02, struct.pack(self.PARAMS, *(self.params[n] for n in self.PARAM_NAMES)))
        elif key == (0x13, 0x01) and length == 30:
            values = struct.unpack('<fHHHHHHfIHi', payload)
            self.params.update(zip(('sine scan main_phase1 main_phase2 filter refer_phase1 refer_phase2 '
                                    'start_bias mod_freq tri_refresh factory_1f').split(), values))
            self.reply(answer, 0xFF)
        elif key == (0x12, 0x03) and length == 12:
            values = struct.unpack('<iHBBf', payload)
            self.params.update(zip('factory_2f data_frequency seasonal heater temp_diff'.split(), values))
            self.reply(answer, 0xFF)
        elif key == (0x14, 0x00) and length == 30:
            values = struct.unpack('<fffffffH', payload)
            self.params.update(zip('ld1_set ld2_set det1_set det2_set light_current current_set current_limit ntc_type'.split(), values))
            self.reply(answer, 0xFF)
        elif key == (0x13, 0x03) and length == 2:
            self.expanded_function = struct.unpack('<H', payload)[0]
            self.reply(answer, 0xFF)
        elif key in ((0x13, 0x02), (0x12, 0x04)):
            self.saved = dict(self.params)
            self.reply(answer, 0xFF)
        elif key == (0x12, 0x06) and length == 7:
            y, mo, d, h, mi, s = payload[:6]
            self.clock_base = time.mktime((2000 + y, mo, d, h, mi, s, 0, 0, -1))
            self.clock_at = time.time()
            self.clock_set = True
            self.reply(answer, 0xFF)
        elif key == (0x12, 0x07):
            self.reply(answer, 0x06, struct.pack('<12f', *self.pid))
        elif key == (0x22, 0x01):
            self.reply(answer, 0x01, self.spectrum(323, 160, 0.12))
        elif key == (0x22, 0x02):
            self.reply(answer, 0x02, self.spectrum(320, 158, 0.2))
        elif key == (0x22, 0x03):
            self.reply(answer, 0x03, self.spectrum(140, 70, 0.08))
        elif key == (0x22, 0x04):
            ones = [39000 + 400 * k + random.randint(0, 50) for k in range(10)]
            self.reply(answer, 0x04, struct.pack('<10i10f', *ones, *[0.9 + 0.02 * k for k in range(10)]))
        elif key == (0x22, 0x05):
            text = b'%s %s, built %s' % (NAME, VERSION, time.strftime('%Y-%m-%d', time.localtime(self.started)).encode())
            self.reply(answer, 0x05, text.ljust(100, b'\0')[:100])

    def run(self):
        buffer = b''
        next_frame = time.time() + 1
        next_clock_request = time.time() + 2
        while True:
            now = time.time()
            timeout = max(0, min([next_frame - now] + [due - now for due, _ in self.pending]))
            readable, _, _ = select.select([self.fd], [], [], timeout)
            if readable:
                try:
                    buffer += os.read(self.fd, 4096)
                except OSError:
                    time.sleep(0.1)
                while b'\r\n' in buffer:
                    data, buffer = buffer.split(b'\r\n', 1)
                    self.handle(data)
            now = time.time()
            for item in [p for p in self.pending if p[0] <= now]:
                self.pending.remove(item)
                self.write(item[1])
            if now >= next_frame:
                next_frame += 1
                self.write(self.real_time())
                if not self.clock_set and now >= next_clock_request:
                    next_clock_request = now + 5
                    self.write(frame(0x21, 0x07, b''))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument('pty')
    parser.add_argument('--alarm', type=lambda s: int(s, 0), default=0, help='alarm bits, e.g. 0x5 for alarms 1 and 3')
    parser.add_argument('--log')
    args = parser.parse_args()
    fd = os.open(args.pty, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    Instrument(fd, args.alarm, args.log).run()


if __name__ == '__main__':
    main()
