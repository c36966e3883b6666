#!/usr/bin/env python3
"""Stand-in for a fire alarm control panel (the device cannot be had here).

It answers the panel protocol so the program's own communication code runs unchanged:
frames 10 01 01 FE | code(2) | 00 00 00 00 | length(2) | data | CRC(2), the CRC being the
STLutil stand-in's (CRC-16/CCITT, poly 0x1021, start 0, over the frame and two zero bytes),
status 06 (ACK) or 15 (NAK) as the one data byte of an acknowledgement.

Links:
  serial  a pseudo-terminal carrying bare frames;
  modem   a pseudo-terminal with a Hayes modem in front: AT commands answer OK, ATD answers
          CONNECT <rate>, "+++" returns to command mode, ATH hangs up; a dropped line
          (--drop-after N) answers NO CARRIER;
  tcp     127.0.0.1:<port>, the CCP envelope: it sends the data-transfer request (subCommand 4,
          "RDTCR\\0"), the program answers "RDTCA\\0", then frames travel as message payloads
          (an empty message after the accept; a reply in 79-byte pieces, one a message, the next
          on each empty poll; a poll with nothing to send and each piece of a longer request get
          an empty message, the empty message that acknowledges a reply's last piece none).
The pty slave path (or the TCP port) is written to --link-file.

The panel holds a secret code, the product ID of the type/revision it is started with, what
downloads write (returned on the matching upload), a clock, and the history / walk-test events
it records (commands add events).  Codes are in the tables below, so they are easy to align.
An ES DACT download comes back on the ES DACT upload, and an ES system programming download on
its upload, in the upload readers' layouts, the ES custom names on their request (13); with
--communicator ACCOUNT the ES panel holds an IPOTS-COM before any download.
With --point-record N an addressable point request (packet, first, last) is answered with that
range's N-byte records; with --sensitivity N the ES detector sensitivity upload with readings of
detectors 1..N; with --bad-crc every reply on a pty goes out with a wrong CRC (a noisy line);
with --nak-point N the point download packet N (0x3020, data byte 0) is answered with NAK.

Run:  python3 panelsim.py --link modem --link-file /tmp/panel.link --conventional \\
          --panel 5UD --revision 0310 --secret 1234
The program's side needs LD_PRELOAD=<path>/libptyshim.so (stubs/PtyShim) to open the pty.
"""
import argparse
import os
import pty
import select
import socket
import struct
import time
import threading
import tty
from xml.etree import ElementTree

HEADER = b'\x10\x01\x01\xfe'
ACK, NAK = 0x06, 0x15

# Initialize codes.
CHANGE_SECRET, CLEAR_SECRET, READ_SECRET, VERIFY_SECRET = 0x1010, 0x1020, 0x1030, 0x1050
CLEAR_SECRET_KEY = 0x1060   # addressable: clears the secret code with the panel-settings key
PRODUCT_ID_CODES = (0x1040, 0x20C0)   # request, and upload, of the product ID
# Upload codes that are not stored configuration.
TIME_DATE_UPLOAD, TIME_DATE_DOWNLOAD = 0x2070, 0x3070
HISTORY_CODES = (0x2080, 0x2081, 0x2082, 0x2083)   # one group of 64 records each
WALKTEST_CODES = (0x2090, 0x2091, 0x2092, 0x2093)
CLEAR_HISTORY, CLEAR_WALKTEST, POINT_TEST = 0x4000, 0x4010, 0x4020
DETECTOR_SENSITIVITY = 0x20A0
POLLING_ACCESS = 0x20F0
# Commands and the history event type each records.
COMMAND_EVENTS = {0x5000: 0x20, 0x5010: 0x21, 0x5020: 0x22, 0x5030: 0x23, 0x5040: 0x24, 0x5050: 0x25,
                  CLEAR_WALKTEST: 0x26, POINT_TEST: 0x27, 0x4030: 0x28}
# Data length of each upload reply while nothing was downloaded (zeros), and the length a
# stored download is padded to (addressable panel status 0x2143, and 0x2110 as the serial/modem
# screen asks for it: a 130-byte frame, as the program reads a panel status over serial).
UPLOAD_LENGTHS = {
    'conventional': {0x2010: 83, 0x2030: 112, 0x2040: 61, 0x2050: 10, 0x2060: 308, 0x20B0: 282,
                     0x20D0: 2, 0x2110: 16, 0x2120: 16},
    'addressable': {0x2143: 116, 0x2110: 116},
}
DEFAULT_UPLOAD_LENGTH = {'conventional': 16, 'addressable': 64}
# Addressable lengths come from the program's protocol spec (--protocol, e.g.
# Honeywell.Zenvefen/Protocol/9200_4.0.xml): PacketLength entries are whole reply frames.
PROTOCOL_UPLOADS = {'SystemProgramming': 0x2010, 'ZoneData': 0x20B0, 'DACTData': 0x2030, 'OptionsData': 0x2040,
                    'SecurityData': 0x2050, 'EventcodeData': 0x2060, 'TroubleshootData': 0x2120,
                    'DetectorSensitivity': 0x20A0, 'PointStatus': 0x2130}
# A conventional configuration download (0x3010) carries one section; its length tells which
# upload returns it (system programming, DACT, options, zones, event codes; else custom data).
CONVENTIONAL_SECTIONS = {81: 0x2010, 82: 0x2010, 111: 0x2030, 59: 0x2040, 280: 0x20B0, 306: 0x2060}
# Downloads whose upload is not code - 0x1000 (addressable point packets, zones).
DOWNLOAD_UPLOADS = {0x3021: 0x2020, 0x3023: 0x2020, 0x3080: 0x20B0}
POINT_UPLOAD, POINT_DOWNLOAD = 0x2020, 0x3020
# The ES series uploads the DACT section it downloads with 0x3030 (kept under 0x2030) with
# 0x2142, in the upload reader's layout (es_dact_upload).
DACT_UPLOAD, ES_DACT_UPLOAD = 0x2030, 0x2142
# The ES system programming download (0x3010, 3100 bytes, longer than any other panel's) comes
# back on 0x2010 in the upload reader's layout (es_system_upload).
SYSTEM_UPLOAD, ES_SYSTEM_LENGTH = 0x2010, 3100
# The ES series asks its custom names with point upload request 13; it downloads them as 0x3020
# packet 9 of 423 bytes (a point packet 9, of loop 3, is longer).
ES_CUSTOM_REQUEST, ES_CUSTOM_PACKET, ES_CUSTOM_LENGTH = 13, 9, 423


def crc16(frame):
    crc = 0
    for byte in frame + b'\x00\x00':
        for bit in range(7, -1, -1):
            top = crc & 0x8000
            crc = ((crc << 1) | ((byte >> bit) & 1)) & 0xFFFF
            if top:
                crc ^= 0x1021
    return crc


def make_frame(code, data):
    frame = HEADER + struct.pack('>H', code) + b'\x00' * 4 + struct.pack('>H', len(data)) + bytes(data)
    return frame + struct.pack('>H', crc16(frame))


def es_dact_upload(download):
    """An ES DACT download (the program's ES packet builder: communicator; for the primary and the
    secondary central station the path type, phone (40 bytes), format, account (6), location and
    central station IDs (2 each); reporting style, trouble call limit, DHCP, four IP addresses,
    APN (64), the two lines' enables, supervisions and prefixes (9 each), each station's phone
    line, ...) in the layout the upload reader takes: each station's phone (20 bytes), format and
    account (4) at 1, 22, 24 and 33, 54, 56, the reporting style at 23, the phone lines at 119
    and 120, the trouble call limit at 174 and the communicator at 175; the rest zero."""
    d = download.ljust(212, b'\x00')
    reply = bytearray(176)
    reply[1:21], reply[22], reply[23], reply[24:28] = d[2:22], d[42], d[105], d[43:47]
    reply[33:53], reply[54], reply[56:60] = d[54:74], d[94], d[95:99]
    reply[119], reply[120], reply[174], reply[175] = d[210], d[211], d[106], d[0]
    return bytes(reply)


def es_system_upload(download, dact):
    """An ES system programming download (the program's ES packet builder: aux settings (6 bytes),
    loops installed (3) at 6, loop protocols (3) at 9, AC loss delay at 12, four NACs of 22 bytes
    from 13 (enable, silenceable, one-minute inhibit, inhibit time (2), auto silence, walk test,
    coding, type, sync, MNS override and activate, zones 1-5 (2 each)), relays at 101, 256 zones
    of 3 bytes from 105, zones 94-99 at 873, PAS and presignal (2 each) at 881 and 883, waterflow
    retard 887, trouble reminder 890, waterflow silenceable and MNS override 891, clock format and
    daylight saving (6) 893, banner type and first line 908, second line 930, loop styles 951) in
    the layout the upload reader takes: the loop protocols at 0, the AC loss delay at 10, NACs of
    15 bytes from 11 (zones one byte each), the relays at 71, zones 97-99 at 75, PAS and presignal
    (one byte each) at 592, waterflow retard 595, trouble reminder 597, the trouble call limit
    (sent with the DACT download) 598, waterflow silenceable 599, clock format 602, banner 613 and
    635, loop styles 706; the rest zero."""
    reply = bytearray(708)
    for at, start, length in ((0, 9, 2), (10, 12, 1), (71, 101, 3), (75, 876, 3), (592, 882, 1), (593, 884, 1),
                              (595, 887, 1), (597, 890, 1), (599, 891, 2), (602, 893, 6), (613, 908, 21),
                              (635, 930, 20), (706, 951, 2)):
        reply[at:at + length] = download[start:start + length]
    for i in range(4):
        nac, at = download[13 + 22 * i:35 + 22 * i], 11 + 15 * i
        reply[at:at + 4], reply[at + 5:at + 15] = nac[0:3] + nac[5:6], nac[7:12] + nac[13:22:2]
    reply[598] = dact[106] if len(dact) > 106 else 0
    return bytes(reply)


def take_frame(buf):
    """Drops junk before a header; returns (frame or None, rest of buffer)."""
    start = buf.find(HEADER)
    if start < 0:
        return None, buf[-3:]
    buf = buf[start:]
    if len(buf) < 12:
        return None, buf
    end = 14 + struct.unpack('>H', buf[10:12])[0]
    if len(buf) < end:
        return None, buf
    return buf[:end], buf[end:]


class Panel:
    def __init__(self, args):
        self.family = 'conventional' if args.conventional else 'addressable'
        self.secret = args.secret
        # Product ID: addressable "<type><revision>" (8 characters, e.g. "9200  31"); conventional
        # four reserved bytes, the type, a space and the revision (the modem reply parse reads the
        # type from data byte 4 and the revision from byte 9; the revision is the firmware the
        # program forms its blocks for, 200 to 399 on a conventional panel).
        product_id = args.panel.ljust(4) + (args.revision or '31').rjust(4)
        if args.conventional:
            product_id = '\0' * 4 + args.panel.ljust(4) + ' ' + (args.revision or '0310').rjust(4)
        self.product_id = (args.product_id or product_id).encode('ascii')
        self.stored = {}
        if args.communicator:
            # As the ES packet builder writes it: the communicator installed, the primary central
            # station on POTS (1) in ADEMCO Contact ID (2) with the account; point reporting (0).
            self.stored[DACT_UPLOAD] = [bytes([1, 1]) + bytes(40) + bytes([2]) + args.communicator.encode('ascii').ljust(6, b'\x00')]
        self.point_record = args.point_record
        self.nak_points = args.nak_point or []
        self.sensitivity = args.sensitivity
        self.history = []
        self.clock_offset = 0.0
        # Walk-test events recorded at the panel before the program calls (event n: zone n+1 active).
        self.walktest = [bytes([COMMAND_EVENTS[POINT_TEST], n, 0]) + self.time_word() for n in range(args.walktest)]
        if args.protocol:
            for node in ElementTree.parse(args.protocol).getroot().find('PacketLength'):
                if node.tag in PROTOCOL_UPLOADS:
                    UPLOAD_LENGTHS['addressable'][PROTOCOL_UPLOADS[node.tag]] = int(node.text.split(',')[0]) - 14
        for item in args.upload_length or []:
            code, length = item.split('=')
            UPLOAD_LENGTHS[self.family][int(code, 16)] = int(length) - 14

    def now(self):
        return time.localtime(time.time() + self.clock_offset)

    def time_word(self):
        t = self.now()
        return struct.pack('>I', ((t.tm_year - 2000) << 25) | (t.tm_mon << 21) | (t.tm_mday << 16)
                           | (t.tm_hour << 11) | (t.tm_min << 5) | (t.tm_sec // 2))

    def record(self, event_type):
        self.history.insert(0, bytes([event_type, len(self.history) % 256, 0]) + self.time_word())

    def answer(self, frame):
        code = struct.unpack('>H', frame[4:6])[0]
        data = frame[12:-2]
        if code in PRODUCT_ID_CODES:
            return make_frame(code, self.product_id)
        if code == VERIFY_SECRET:
            return make_frame(code, [ACK if self.digits(data) == self.secret else NAK])
        if code == CHANGE_SECRET:
            self.secret = self.digits(data)
        elif code == CLEAR_SECRET or (code == CLEAR_SECRET_KEY and self.family == 'addressable'):
            self.secret = '0000'
        elif code == POLLING_ACCESS and self.family == 'addressable':
            # The serial/modem screen's Read Secret Code: the code one digit a byte.
            return make_frame(code, [int(c) for c in self.secret])
        elif code == READ_SECRET:
            return make_frame(code, self.secret.encode('ascii') if self.family == 'addressable' else [int(c) for c in self.secret])
        elif code == TIME_DATE_UPLOAD:
            t = self.now()
            return make_frame(code, [t.tm_mon, t.tm_mday, t.tm_year % 100, t.tm_hour, t.tm_min, t.tm_sec])
        elif code == TIME_DATE_DOWNLOAD and len(data) >= 6:
            month, day, year, hour, minute, second = data[:6]
            self.clock_offset = time.mktime((2000 + year, month, day, hour, minute, second, 0, 0, -1)) - time.time()
        elif code in HISTORY_CODES or code in WALKTEST_CODES:
            # Records of 7 bytes: type, number, zone, packed time (a conventional walk test has no
            # type). Addressable: a count, then every record; conventional: groups of 64 records.
            events = self.history if code in HISTORY_CODES else self.walktest
            if self.family == 'addressable' and len(data) == 1:
                # A 4.0 panel's packet n (from 1): the packet number (2 bytes), a count, 64 records
                # at most; an empty packet (count 0) ends the upload.
                group = events[64 * (data[0] - 1):64 * data[0]]
                return make_frame(code, bytes([0, data[0], len(group)]) + b''.join(group))
            if self.family == 'addressable':
                return make_frame(code, bytes([min(len(events), 255)]) + b''.join(events))
            if code in WALKTEST_CODES:
                events = [event[1:] for event in events]
            group = events[64 * (code & 0x0F):64 * ((code & 0x0F) + 1)]
            return make_frame(code, b''.join(group) or b'\x00')
        elif code == DETECTOR_SENSITIVITY and self.sensitivity and len(data) == 1:
            # ES (one request a pass): 17 bytes, then 10-byte records of the detectors 1..N on
            # pass 1: address (2 bytes), loop, type (4, photo), chamber, temperature, percent of
            # alarm, CO PPM, drift, status; zero padded to the upload length.
            records = b''.join(struct.pack('>H', n) + bytes([1, 4, 100 + n, 0, 10 + n, 0, n, 0])
                               for n in range(1, self.sensitivity + 1)) if data[0] == 1 else b''
            reply = bytes(17) + records
            return make_frame(code, reply + bytes(max(0, UPLOAD_LENGTHS[self.family].get(code, 0) - len(reply))))
        elif code == ES_DACT_UPLOAD and self.stored.get(DACT_UPLOAD):
            reply = es_dact_upload(self.stored[DACT_UPLOAD][-1])
            length = UPLOAD_LENGTHS[self.family].get(code, DEFAULT_UPLOAD_LENGTH[self.family])
            return make_frame(code, reply + bytes(max(0, length - len(reply))))
        elif 0x2000 <= code < 0x3000:
            # An upload request's data (loop, packet...) picks the latest download starting with it.
            stored = next((d for d in reversed(self.stored.get(code, [])) if d.startswith(data)), b'')
            if code == POINT_UPLOAD and data[:1] == bytes([ES_CUSTOM_REQUEST]):
                # The names follow the request's three bytes, as the custom data reader takes them.
                stored = next((data[:3] + d[3:] for d in reversed(self.stored.get(code, []))
                               if d[:1] == bytes([ES_CUSTOM_PACKET]) and len(d) == ES_CUSTOM_LENGTH), b'')
            elif code == SYSTEM_UPLOAD and len(stored) == ES_SYSTEM_LENGTH:
                stored = es_system_upload(stored, self.stored.get(DACT_UPLOAD, [b''])[-1])
            length = UPLOAD_LENGTHS[self.family].get(code, DEFAULT_UPLOAD_LENGTH[self.family])
            if code == POINT_UPLOAD and self.point_record and len(data) >= 3 and 0 < data[1] <= data[2]:
                # A point request names its range (first, last): that many records follow the
                # three request bytes.
                length = 3 + (data[2] - data[1] + 1) * self.point_record
            return make_frame(code, stored + bytes(max(0, length - len(stored))))
        elif code == POINT_DOWNLOAD and data[:1] and data[0] in self.nak_points:
            return make_frame(code, [NAK])
        elif 0x3000 <= code < 0x4000:
            upload_code = DOWNLOAD_UPLOADS.get(code, code - 0x1000)
            if self.family == 'conventional' and code == 0x3010:
                upload_code = CONVENTIONAL_SECTIONS.get(len(data), 0x20D0)
            self.stored.setdefault(upload_code, []).append(bytes(data))
        elif code == CLEAR_HISTORY:
            self.history = []
        if code in (CLEAR_WALKTEST, 0x4030):
            # Erase Walktest: 0x4010 from the IP and conventional screens, 0x4030 from the
            # addressable serial/modem screen.
            self.walktest = []
        if code == POINT_TEST:
            self.walktest.insert(0, bytes([COMMAND_EVENTS[POINT_TEST], len(self.walktest) % 256, 0]) + self.time_word())
        if code in COMMAND_EVENTS:
            self.record(COMMAND_EVENTS[code])
        return make_frame(code, [ACK])

    def digits(self, data):
        """The secret code of a request: ASCII digits (addressable) or one digit a byte."""
        if self.family == 'addressable':
            return bytes(data).decode('ascii', 'replace')
        return ''.join(str(b) for b in data)


def serve_pty(panel, args):
    master, slave = pty.openpty()
    tty.setraw(slave)   # kept open, so the line survives the program closing its port
    write_link(args, os.ttyname(slave))
    modem = args.link == 'modem'
    online = not modem
    answered = 0
    buf = b''
    while True:
        select.select([master], [], [])
        buf += os.read(master, 4096)
        if not online:
            if b'+++' in buf:
                buf = b''
                os.write(master, b'\r\nOK\r\n')
            while b'\r' in buf:
                line, buf = buf.split(b'\r', 1)
                command = line.strip().upper()
                if not command.startswith(b'AT'):
                    continue
                if command.startswith(b'ATD'):
                    online = True
                    answered = 0
                    buf = b''
                    os.write(master, b'\r\nCONNECT %d\r\n' % args.rate)
                    break
                os.write(master, b'\r\nOK\r\n')
            continue
        if modem and buf.strip(b'\x00\r') == b'+++':
            buf = b''
            online = False
            os.write(master, b'\r\nOK\r\n')
            continue
        frame, buf = take_frame(buf)
        while frame:
            if modem and args.drop_after is not None and answered >= args.drop_after:
                online = False
                buf = b''
                os.write(master, b'\r\nNO CARRIER\r\n')
                break
            reply = panel.answer(frame)
            answered += 1
            if args.bad_crc:
                reply = reply[:-1] + bytes([reply[-1] ^ 0xFF])
            if modem:
                # A modem reply is the frame and CR, zero-padded to at least 65 bytes (addressable:
                # the padding before the CR, 3 bytes at least, as the serial/modem screen counts a
                # modem reply 1 to 4 bytes longer than the serial one, e.g. 107 for the 103-byte
                # product ID, and its buffer flush reads up to a CR).
                if panel.family == 'addressable':
                    reply = (reply + bytes(3)).ljust(64, b'\x00') + b'\r'
                else:
                    reply = (reply + b'\r').ljust(65, b'\x00')
            os.write(master, reply)
            frame, buf = take_frame(buf)


def ccp_message(sub_command, payload, sequence=0):
    length = 18 + len(payload) + 2
    body = struct.pack('<BBiHi', 0, sub_command, 0, length, sequence) + bytes(6) + payload
    checksum = sum(body) & 0xFFFF
    return body + struct.pack('>H', checksum)


def serve_tcp(panel, args):
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(('127.0.0.1', args.port))
    server.listen(1)
    write_link(args, str(server.getsockname()[1]))
    while True:
        conn, _ = server.accept()
        # Each session on its own thread: the program opens a new one per job and leaves old ones open.
        threading.Thread(target=serve_session, args=(panel, args, conn), daemon=True).start()


def serve_session(panel, args, conn):
    conn.sendall(ccp_message(4, b'RDTCR\x00'))
    buf = b''
    frames = b''
    pending = []
    answered = 0
    acked = True   # the program acknowledges a reply's last piece with an empty message
    while True:
        chunk = conn.recv(4096)
        if not chunk:
            break
        buf += chunk
        while len(buf) >= 20 and len(buf) >= struct.unpack('<H', buf[6:8])[0]:
            length = struct.unpack('<H', buf[6:8])[0]
            payload, buf = buf[18:length - 2], buf[length:]
            if payload == b'RDTCA\x00':
                conn.sendall(ccp_message(0, b''))   # the panel's first poll after the accept
                continue
            if not payload and not pending and not acked:
                acked = True
                continue
            frames += payload
            frame, frames = take_frame(frames)
            if frame:
                if args.drop_after is not None and answered >= args.drop_after:
                    conn.close()
                    break
                reply = panel.answer(frame)
                answered += 1
                pending = [reply[i:i + 79] for i in range(0, len(reply), 79)]
                frames = b''
            acked = not (pending and len(pending) == 1)
            conn.sendall(ccp_message(0, pending.pop(0) if pending else b''))
        if conn.fileno() < 0:
            break
    conn.close()


def write_link(args, text):
    if args.link_file:
        with open(args.link_file + '.tmp', 'w') as link:
            link.write(text + '\n')
        os.replace(args.link_file + '.tmp', args.link_file)
    print(text, flush=True)


def main():
    parser = argparse.ArgumentParser(description='Fire panel stand-in.')
    parser.add_argument('--link', choices=['serial', 'modem', 'tcp'], default='serial')
    parser.add_argument('--link-file', help='file that receives the pty path or the TCP port')
    parser.add_argument('--port', type=int, default=7000, help='TCP port on 127.0.0.1 (0: any)')
    parser.add_argument('--conventional', action='store_true', help='a conventional panel')
    parser.add_argument('--panel', default='9200', help='panel type in the product ID')
    parser.add_argument('--revision', help='revision in the product ID (31; conventional 0310)')
    parser.add_argument('--product-id', help='the whole product ID text instead')
    parser.add_argument('--protocol', help="the program's protocol spec XML of the panel (addressable)")
    parser.add_argument('--upload-length', action='append', metavar='CODE=LENGTH',
                        help='reply frame length of an upload (hex code), over the protocol spec')
    parser.add_argument('--point-record', type=int, help='bytes a point record holds (addressable point upload by range)')
    parser.add_argument('--sensitivity', type=int, default=0, help='detectors 1..N answering the ES detector sensitivity upload')
    parser.add_argument('--communicator', metavar='ACCOUNT', help='ES series: an IPOTS-COM installed, reporting to this account (until a DACT download)')
    parser.add_argument('--secret', default='0000', help='the secret code the panel holds')
    parser.add_argument('--rate', type=int, default=2400, help='rate in the modem CONNECT')
    parser.add_argument('--walktest', type=int, default=0, help='walk-test events recorded before the call')
    parser.add_argument('--drop-after', type=int, help='drop the line after answering N frames')
    parser.add_argument('--bad-crc', action='store_true', help='answer every frame with a wrong CRC (serial, modem)')
    parser.add_argument('--nak-point', type=int, action='append', metavar='N', help='answer point download packet N with NAK')
    args = parser.parse_args()
    panel = Panel(args)
    if args.link == 'tcp':
        serve_tcp(panel, args)
    else:
        serve_pty(panel, args)


if __name__ == '__main__':
    main()
