#!/usr/bin/env python3
"""Stand-in for the instrument's Wi-Fi module (a device, not rebuilt here).

A TCP server on port 8234 speaking the protocol of update/UpGrade.cs, TCP_client_CL.cs and
changeWifiName.cs: it takes a firmware image packet by packet, checks each packet's
CRC-16/MODBUS, writes the image it received to a file on UPDATENOW, and keeps the network name
and password that an AT+CWSAP frame sets. It plays the module of the lock-in board (boards 0, 1,
2 and 4) or of the base board (board 3), as --module says.

usage: wifi_module.py [--host H] [--port P] [--module lockin|base] [--image FILE] [--log FILE]
"""
import argparse, socket, struct, threading, time

from instrument import crc16

BOARDS = {'lockin': (0, 1, 2, 4), 'base': (3,)}


class Module:
    def __init__(self, args):
        self.args = args
        self.name, self.password = 'hex-module', '12345678'

    def note(self, text):
        if self.args.log:
            with open(self.args.log, 'a') as f:
                f.write(text + '\n')

    def serve(self, conn):
        buffer, packets, board, packet_length = b'', {}, None, 30
        with conn:
            while True:
                data = conn.recv(4096)
                if not data:
                    return
                buffer += data
                while buffer:
                    if buffer.startswith(b'I am client'):
                        buffer = buffer[11:]
                        self.note('client greeted')
                    elif buffer.startswith(b'GX'):
                        if len(buffer) < 7:
                            break
                        length, packet_length, board = struct.unpack('>HHB', buffer[2:7])
                        buffer, packets = buffer[7:], {}
                        ok = board in BOARDS[self.args.module]
                        self.note('start length=%d packet=%d board=%d %s' % (length, packet_length, board, 'ready' if ok else 'refused'))
                        conn.sendall(b'ready' if ok else b'MCUchooseERROR')
                    elif buffer.startswith(b'UPDATENOW'):
                        buffer = buffer[9:]
                        image = b''.join(packets[i] for i in sorted(packets))
                        if self.args.image:
                            with open(self.args.image, 'wb') as f:
                                f.write(image)
                        self.note('image %d bytes' % len(image))
                        conn.sendall(b'success')
                        if board != 0:
                            # The board behind the module checks the image and reports progress.
                            for step in range(1, 4):
                                time.sleep(0.3)
                                conn.sendall(b'%d/3' % step)
                            time.sleep(0.3)
                            conn.sendall(b'succeed')
                    elif buffer.startswith(b'UPDATE:'):
                        if len(buffer) < 13:
                            break
                        index, size = struct.unpack('>H', buffer[7:9])[0], struct.unpack('>H', buffer[10:12])[0]
                        if len(buffer) < 15 + size:
                            break
                        chunk, crc = buffer[13:13 + size], struct.unpack('>H', buffer[13 + size:15 + size])[0]
                        buffer = buffer[15 + size:]
                        if crc == crc16(chunk):
                            packets[index] = chunk
                            conn.sendall(b'correct')
                        else:
                            self.note('packet %d bad crc' % index)
                            conn.sendall(b'fail')
                    elif buffer.startswith(b'50AT+CWSAP='):
                        # The command ends at CR LF; the zero bytes that pad the frame are skipped.
                        if b'\r\n' not in buffer:
                            break
                        line, buffer = buffer.split(b'\r\n', 1)
                        fields = line[11:].split(b',')
                        name, password = fields[0].strip(b'"').decode(), fields[1].strip(b'"').decode()
                        if len(password) < 8:
                            # An encrypted access point needs a password of 8 characters or more.
                            self.note('wifi password too short')
                            conn.sendall(b'ERROR\r\n')
                            continue
                        self.name, self.password = name, password
                        self.note('wifi name=%s password=%s' % (self.name, self.password))
                        conn.sendall(b'+CWSAP:"%s","%s",1,3\r\nOK\r\n' % (self.name.encode(), self.password.encode()))
                    else:
                        buffer = buffer[1:]


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument('--host', default='192.168.4.1')
    parser.add_argument('--port', type=int, default=8234)
    parser.add_argument('--module', choices=BOARDS, default='lockin')
    parser.add_argument('--image')
    parser.add_argument('--log')
    args = parser.parse_args()
    module = Module(args)
    server = socket.socket()
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((args.host, args.port))
    server.listen(4)
    while True:
        conn, _ = server.accept()
        threading.Thread(target=module.serve, args=(conn,), daemon=True).start()


if __name__ == '__main__':
    main()
