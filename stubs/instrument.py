#!/usr/bin/env python3
"""Stand-in for the leak tester (a device, not rebuilt): a Modbus slave keeping holding registers
and coils in memory, zero at start. It answers functions 01, 03, 05, 06 and 16 over Modbus TCP on
127.0.0.1 and over Modbus RTU (with CRC) on a pseudo-terminal linked at --serial, and prints each
request it serves. Each line on standard input, "ADDRESS VALUE", sets a register; a VALUE with a
decimal point sets the float in ADDRESS and ADDRESS+1, low word at ADDRESS as the program writes
floats. The program reads the last test from 1029 (result, 1 = OK), 1030 (inflation pressure),
1032 (balance pressure) and 1034 (leakage).

    python3 stubs/instrument.py [--port 502] [--serial /dev/ttyUSB0] [--station 1]
"""
import argparse, os, pty, socket, struct, sys, threading, tty

registers = [0] * 65536
coils = [False] * 65536
lock = threading.Lock()


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return struct.pack('<H', crc)


def serve(link, pdu):
    """Returns the reply PDU to a request PDU."""
    function = pdu[0]
    try:
        start, value = struct.unpack('>HH', pdu[1:5])
        with lock:
            if function == 3:
                data = b''.join(struct.pack('>H', registers[start + i]) for i in range(value))
                reply = bytes([3, len(data)]) + data
            elif function == 1:
                data = bytes(sum(coils[start + b * 8 + i] << i for i in range(min(8, value - b * 8)))
                             for b in range((value + 7) // 8))
                reply = bytes([1, len(data)]) + data
            elif function == 5:
                coils[start] = value == 0xFF00
                reply = pdu[:5]
            elif function == 6:
                registers[start] = value
                reply = pdu[:5]
            elif function == 16:
                for i in range(value):
                    registers[start + i] = struct.unpack('>H', pdu[6 + i * 2:8 + i * 2])[0]
                reply = pdu[:5]
            else:
                reply = bytes([function | 0x80, 1])
    except (IndexError, struct.error):
        reply = bytes([function | 0x80, 3])
    print(link, 'request', pdu.hex(' '), '->', reply.hex(' '), flush=True)
    return reply


def tcp_client(connection, station):
    with connection:
        while True:
            header = connection.recv(6, socket.MSG_WAITALL)
            if len(header) < 6:
                return
            length = struct.unpack('>H', header[4:6])[0]
            body = connection.recv(length, socket.MSG_WAITALL)
            if len(body) < length:
                return
            if body[0] != station:
                print('tcp: ignored a request to station', body[0], flush=True)
                continue
            reply = bytes([station]) + serve('tcp', body[1:])
            connection.sendall(header[:4] + struct.pack('>H', len(reply)) + reply)


def tcp_server(server, station):
    while True:
        connection, _ = server.accept()
        threading.Thread(target=tcp_client, args=(connection, station), daemon=True).start()


def request_length(frame):
    """The whole RTU request's length, or None while too little has come to tell."""
    if len(frame) < 2:
        return None
    if frame[1] == 16:
        return 9 + frame[6] if len(frame) >= 7 else None
    return 8


def rtu_server(master, station):
    frame = b''
    while True:
        frame += os.read(master, 512)
        length = request_length(frame)
        while length and len(frame) >= length:
            request, frame = frame[:length], frame[length:]
            if crc16(request[:-2]) != request[-2:]:
                print('rtu: dropped a frame with a bad CRC:', request.hex(' '), flush=True)
                frame = b''
            elif request[0] == station:
                reply = bytes([station]) + serve('rtu', request[1:-2])
                os.write(master, reply + crc16(reply))
            length = request_length(frame)


def main():
    parser = argparse.ArgumentParser(description='Stand-in for the leak tester')
    parser.add_argument('--port', type=int, default=502)
    parser.add_argument('--serial', default='/dev/ttyUSB0')
    parser.add_argument('--station', type=int, default=1)
    args = parser.parse_args()

    server = socket.create_server(('127.0.0.1', args.port))
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.serial):
        os.remove(args.serial)
    os.symlink(os.ttyname(slave), args.serial)
    threading.Thread(target=tcp_server, args=(server, args.station), daemon=True).start()
    threading.Thread(target=rtu_server, args=(master, args.station), daemon=True).start()
    print('ready: Modbus TCP on 127.0.0.1:%d, RTU on %s, station %d' % (args.port, args.serial, args.station), flush=True)
    try:
        for line in sys.stdin:
            parts = line.split()
            if len(parts) != 2:
                continue
            address = int(parts[0])
            with lock:
                if '.' in parts[1]:
                    high, low = struct.unpack('>HH', struct.pack('>f', float(parts[1])))
                    registers[address], registers[address + 1] = low, high
                else:
                    registers[address] = int(parts[1]) & 0xFFFF
            print('set', address, parts[1], flush=True)
    finally:
        os.remove(args.serial)


if __name__ == '__main__':
    main()
