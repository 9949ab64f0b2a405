#!/usr/bin/env python3
"""Stand-in for the user's own mail server (the SMTP account of table Mail, used by Mailer.cs).

Listens on 127.0.0.1 on the port given and takes mail as System.Net.Mail sends it: EHLO/HELO, AUTH LOGIN or
PLAIN (any account is accepted), MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT. No TLS, so EnableSSL stays off.
Each message is stored, as received, in the folder given as 1.eml, 2.eml, ...
Usage: smtp_server.py PORT FOLDER
"""
import os
import socketserver
import sys
import threading

PORT, MAPA = int(sys.argv[1]), sys.argv[2]
brojac = threading.Lock()


def spremi(poruka):
    with brojac:
        n = len([f for f in os.listdir(MAPA) if f.endswith(".eml")]) + 1
        with open(os.path.join(MAPA, f"{n}.eml"), "wb") as f:
            f.write(poruka)


class Sesija(socketserver.StreamRequestHandler):
    def odgovori(self, tekst):
        self.wfile.write(tekst.encode() + b"\r\n")

    def redak(self):
        return self.rfile.readline().rstrip(b"\r\n").decode("utf-8", "replace")

    def handle(self):
        self.odgovori("220 127.0.0.1 ESMTP")
        posiljatelj, primatelji = None, []
        while True:
            r = self.rfile.readline()
            if not r:
                return
            naredba = r.rstrip(b"\r\n").decode("utf-8", "replace")
            glagol = naredba.split(" ")[0].upper()
            if glagol == "EHLO":
                self.odgovori("250-127.0.0.1\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME")
            elif glagol == "HELO":
                self.odgovori("250 127.0.0.1")
            elif glagol == "AUTH":
                dijelovi = naredba.split()
                if dijelovi[1].upper() == "LOGIN":
                    if len(dijelovi) < 3:
                        self.odgovori("334 VXNlcm5hbWU6")
                        self.redak()
                    self.odgovori("334 UGFzc3dvcmQ6")
                    self.redak()
                elif len(dijelovi) < 3:
                    self.odgovori("334 ")
                    self.redak()
                self.odgovori("235 2.7.0 Authentication successful")
            elif glagol == "MAIL":
                posiljatelj, primatelji = naredba[10:].strip(), []
                self.odgovori("250 2.1.0 OK")
            elif glagol == "RCPT":
                if posiljatelj is None:
                    self.odgovori("503 5.5.1 MAIL first")
                    continue
                primatelji.append(naredba[8:].strip())
                self.odgovori("250 2.1.5 OK")
            elif glagol == "DATA":
                if not primatelji:
                    self.odgovori("503 5.5.1 RCPT first")
                    continue
                self.odgovori("354 End data with <CR><LF>.<CR><LF>")
                retci = []
                while True:
                    r = self.rfile.readline()
                    if r in (b".\r\n", b".\n", b""):
                        break
                    retci.append(r[1:] if r.startswith(b".") else r)
                spremi(b"".join(retci))
                posiljatelj, primatelji = None, []
                self.odgovori("250 2.0.0 OK: queued")
            elif glagol == "RSET":
                posiljatelj, primatelji = None, []
                self.odgovori("250 2.0.0 OK")
            elif glagol == "NOOP":
                self.odgovori("250 2.0.0 OK")
            elif glagol == "QUIT":
                self.odgovori("221 2.0.0 Bye")
                return
            else:
                self.odgovori("502 5.5.2 Command not recognized")


os.makedirs(MAPA, exist_ok=True)
socketserver.ThreadingTCPServer.allow_reuse_address = True
with socketserver.ThreadingTCPServer(("127.0.0.1", PORT), Sesija) as posluzitelj:
    posluzitelj.serve_forever()
