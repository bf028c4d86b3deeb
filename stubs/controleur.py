#!/usr/bin/env python3
"""Stand-in for the controller (TELIS, EOLIS, AKP... on its Modbus line) that SETLINE talks to.

One register memory of 65536 words, loaded at start from a plain text file of
"address=value" lines (decimal or 0x.. hex, "#" starts a comment), e.g. 5000=0x5E00 for
product code 94 (the code is the high byte of word 5000, the byte callers read first).
It answers at its own Modbus address (--adresse) and at 255 the requests Globale's
construit_trame builds; any other slave address, and 0 (broadcast), gets no reply:
   3 / 43  read  N words at the address     -> addr, fn, 2N, data (high byte first)
  16 / 56  write N words at the address     -> addr, fn, address, N
   1       read  N bits at a bit address    -> addr, 1, bytes, bits (first bit = bit 0)
  15       write N bits at a bit address    -> addr, 15, address, N
  26       (broadcast) new address and speed: serial no. (4 bytes), speed index, address;
           taken when the serial no. is --num-serie (any if not given), no reply; with
           --mot-adresse W, word W then holds address*256 + speed index
The bit address is word*16 + bit, bits 0..7 being the word's first (high) byte and 8..15
its low byte, so a byte written by 15 at (byte position)*8 reads back at the same place in
a 3 reply, as the windows' callers count it. Writes change the memory.
Served as Modbus TCP (MBAP header, no CRC) on --hote:--port-tcp (default 127.0.0.1:502)
and as RTU frames (CRC low byte first) over TCP on --hote:--port-rtu (default 5020),
the port that the FTD2XX stand-in and the socat serial line join.
Start: python3 controleur.py --memoire memoire.txt [--adresse 1] [--port-tcp 502]
       [--port-rtu 5020] [--num-serie AB1234] [--mot-adresse W] [--trace]
"""
import argparse
import os
import select
import socket
import sys
import threading

memoire = [0] * 65536
verrou = threading.Lock()
etat = {"adresse": 1, "vitesse": None}
options = None


def crc16(octets):
    crc = 0xFFFF
    for o in octets:
        crc ^= o
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def charger(fichier):
    for ligne in open(fichier, encoding="utf-8"):
        ligne = ligne.split("#")[0].strip()
        if "=" in ligne:
            adresse, valeur = ligne.split("=", 1)
            memoire[int(adresse.strip(), 0) & 0xFFFF] = int(valeur.strip(), 0) & 0xFFFF


def lire_bit(b):
    mot, rang = divmod(b & 0xFFFFF, 16)
    return (memoire[mot & 0xFFFF] >> ((rang + 8) % 16)) & 1


def ecrire_bit(b, v):
    mot, rang = divmod(b & 0xFFFFF, 16)
    masque = 1 << ((rang + 8) % 16)
    memoire[mot & 0xFFFF] = (memoire[mot & 0xFFFF] | masque) if v else (memoire[mot & 0xFFFF] & ~masque)


def traiter(pdu):
    """Unit id + PDU of a request -> unit id + PDU of the reply, or None for no reply."""
    esclave, fn = pdu[0], pdu[1]
    if esclave == 0 and fn == 26 and len(pdu) >= 8:
        # Forcing of address and speed, sent to all: taken by the device with that serial number.
        ns = options.num_serie
        if ns is None or (pdu[2:4] == ns[:2].encode() and pdu[4] * 256 + pdu[5] == int(ns[2:]) & 0xFFFF):
            etat["adresse"], etat["vitesse"] = pdu[7], pdu[6]
            if options.mot_adresse is not None:
                memoire[options.mot_adresse] = pdu[7] * 256 + pdu[6]
        return None
    if esclave not in (etat["adresse"], 255):
        return None
    adr = pdu[2] * 256 + pdu[3] if len(pdu) >= 6 else 0
    nbr = pdu[4] * 256 + pdu[5] if len(pdu) >= 6 else 0
    if fn in (3, 43) and len(pdu) == 6:
        if nbr > 125:
            return bytes([esclave, fn | 0x80, 3])
        data = b"".join(memoire[(adr + i) & 0xFFFF].to_bytes(2, "big") for i in range(nbr))
        return bytes([esclave, fn, len(data)]) + data
    if fn in (16, 56) and len(pdu) >= 7 and len(pdu) == 7 + pdu[6] and pdu[6] == 2 * nbr:
        for i in range(nbr):
            memoire[(adr + i) & 0xFFFF] = pdu[7 + 2 * i] * 256 + pdu[8 + 2 * i]
        return bytes(pdu[:6])
    if fn == 1 and len(pdu) == 6:
        data = bytearray((nbr + 7) // 8)
        for i in range(nbr):
            data[i // 8] |= lire_bit(adr + i) << (i % 8)
        return bytes([esclave, fn, len(data)]) + bytes(data)
    if fn == 15 and len(pdu) >= 7 and len(pdu) == 7 + pdu[6] and pdu[6] == (nbr + 7) // 8:
        for i in range(nbr):
            ecrire_bit(adr + i, (pdu[7 + i // 8] >> (i % 8)) & 1)
        return bytes(pdu[:6])
    return bytes([esclave, fn | 0x80, 1])  # function or layout it does not know


def repondre(pdu, genre):
    with verrou:
        reponse = traiter(pdu)
    if options.trace:
        print(genre, pdu.hex(" "), "->", reponse.hex(" ") if reponse else "pas de réponse", flush=True)
    return reponse


def longueur_rtu(tampon):
    """Length of the RTU request at the start of tampon, once its function code tells it."""
    if len(tampon) < 2:
        return None
    if tampon[1] in (15, 16, 56):
        return 9 + tampon[6] if len(tampon) >= 7 else None
    return 10 if tampon[1] == 26 else 8


def servir_rtu(conn):
    tampon = b""
    while True:
        # A silence of 20 ms ends a frame, as on the line; a broken frame is dropped there.
        if not select.select([conn], [], [], 0.02 if tampon else None)[0]:
            tampon = b""
            continue
        lu = conn.recv(512)
        if not lu:
            return
        tampon += lu
        n = longueur_rtu(tampon)
        while n and len(tampon) >= n:
            trame, tampon = tampon[:n], tampon[n:]
            if crc16(trame[:-2]) == trame[-2] + 256 * trame[-1]:
                reponse = repondre(trame[:-2], "RTU")
                if reponse:
                    c = crc16(reponse)
                    conn.sendall(reponse + bytes([c & 0xFF, c >> 8]))
            n = longueur_rtu(tampon)


def servir_tcp(conn):
    tampon = b""
    while True:
        lu = conn.recv(512)
        if not lu:
            return
        tampon += lu
        while len(tampon) >= 6 and len(tampon) >= 6 + tampon[4] * 256 + tampon[5]:
            n = 6 + tampon[4] * 256 + tampon[5]
            mbap, pdu, tampon = tampon[:4], tampon[6:n], tampon[n:]
            reponse = repondre(pdu, "TCP") if len(pdu) >= 2 else None
            if reponse:
                conn.sendall(mbap + len(reponse).to_bytes(2, "big") + reponse)


def ecouter(port):
    s = socket.socket()
    s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    s.bind((options.hote, port))
    s.listen(8)
    return s


def servir(s, servir_conn):
    while True:
        conn, _ = s.accept()
        conn.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
        threading.Thread(target=lambda c=conn: (servir_conn(c), c.close()), daemon=True).start()


if __name__ == "__main__":
    p = argparse.ArgumentParser(description="Modbus controller stand-in for SETLINE")
    p.add_argument("--memoire", help="file of address=value lines")
    p.add_argument("--adresse", type=int, default=1, help="own Modbus address (255 is always answered)")
    p.add_argument("--hote", default="127.0.0.1")
    p.add_argument("--port-tcp", type=int, default=502)
    p.add_argument("--port-rtu", type=int, default=5020)
    p.add_argument("--num-serie", help="serial number that function 26 must name (default: any)")
    p.add_argument("--mot-adresse", type=int, help="word that function 26 sets to address*256+speed index")
    p.add_argument("--trace", action="store_true", help="print every request and reply")
    p.add_argument("--fin-avec-stdin", action="store_true", help="stop when standard input closes (its starter ended)")
    options = p.parse_args()
    etat["adresse"] = options.adresse
    if options.memoire:
        charger(options.memoire)
    tcp, rtu = ecouter(options.port_tcp), ecouter(options.port_rtu)
    threading.Thread(target=servir, args=(rtu, servir_rtu), daemon=True).start()
    if options.fin_avec_stdin:
        threading.Thread(target=lambda: (sys.stdin.read(), os._exit(0)), daemon=True).start()
    print("controleur: adresse %d, Modbus TCP %s:%d, RTU %s:%d" % (options.adresse, options.hote,
          options.port_tcp, options.hote, options.port_rtu), flush=True)
    try:
        servir(tcp, servir_tcp)
    except KeyboardInterrupt:
        sys.exit(0)
