# Stand-in for an NTP server (Melnevo.Internet.GetNtpDateTime asks UDP port 123 of the server it is given):
# answers each client request with a server reply whose timestamps are this machine's clock.
# Usage: python3 stubs/ntp/ntp.py [PORT]   (listens on 127.0.0.1 only; port 123 by default)
import socket
import struct
import sys
import time

DESDE_1900 = 2208988800


def marca(t):
    return struct.pack("!II", int(t) + DESDE_1900, int((t % 1) * 2 ** 32))


s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
s.bind(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 123))
while True:
    datos, cliente = s.recvfrom(512)
    if len(datos) < 48:
        continue
    recibido = time.time()
    version = (datos[0] >> 3) & 7
    # LI 0, the client's version, mode 4 (server); stratum 1, reference "LOCL"; originate = client's transmit.
    cabecera = struct.pack("!BBbb", (version << 3) | 4, 1, datos[2], -20) + bytes(8) + b"LOCL"
    s.sendto(cabecera + marca(recibido) + datos[40:48] + marca(recibido) + marca(time.time()), cliente)
