# Stand-in for the outside servers: ARES REST, the VAT payer register's SOAP service and the program's web.
import datetime, json, os, re, sys, urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import quoteattr

NS = "http://adis.mfcr.cz/rozhraniCRPDPH/"
DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8"))
PRIPOMINKY = sys.argv[2] if len(sys.argv) > 2 else "pripominky.txt"


def cislice(s):
    return re.sub(r"\D", "", s or "")


def instalator():
    radek = ("Faktura 2016 %s instalace\n" % DATA["verze"]).encode()
    return radek * (300000 // len(radek))


class Obsluha(BaseHTTPRequestHandler):
    def odpoved(self, kod, telo, typ):
        self.send_response(kod)
        self.send_header("Content-Type", typ)
        self.send_header("Content-Length", str(len(telo)))
        self.end_headers()
        self.wfile.write(telo)

    def do_GET(self):
        cesta = urllib.parse.urlparse(self.path).path
        m = re.search(r"/ekonomicke-subjekty/(\d+)$", cesta)
        if m:
            for s in DATA["subjekty"]:
                if s["ares"]["ico"] == m.group(1):
                    return self.odpoved(200, json.dumps(s["ares"], ensure_ascii=False).encode(), "application/json; charset=utf-8")
            return self.odpoved(404, json.dumps({"kod": "NENALEZENO", "popis": "Ekonomický subjekt nebyl nalezen."}, ensure_ascii=False).encode(), "application/json; charset=utf-8")
        if cesta.endswith("/download/verze.txt"):
            return self.odpoved(200, DATA["verze"].encode(), "text/plain")
        if cesta.endswith("/download/" + DATA["instalator"]):
            return self.odpoved(200, instalator(), "application/octet-stream")
        self.odpoved(404, b"Not found", "text/plain")

    def do_POST(self):
        cesta = urllib.parse.urlparse(self.path).path
        telo = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if cesta.endswith("/pripominky"):
            pole = urllib.parse.parse_qs(telo.decode("utf-8"))
            with open(PRIPOMINKY, "a", encoding="utf-8") as f:
                f.write("%s\n%s\n%s\n----\n" % (datetime.datetime.now().isoformat(timespec="seconds"),
                                               pole.get("info", [""])[0], pole.get("text", [""])[0]))
            return self.odpoved(200, b"OK", "text/plain")
        if cesta.endswith("rozhraniCRPDPH.rozhraniCRPDPHSOAP"):
            try:
                dice = [cislice(e.text) for e in ET.fromstring(telo).iter("{%s}dic" % NS)]
            except ET.ParseError:
                return self.odpoved(400, b"Bad request", "text/plain")
            stav = {cislice(s["ares"].get("dic")): s.get("nespolehlivyPlatce", "NE") for s in DATA["subjekty"] if s["ares"].get("dic")}
            radky = "".join('<statusPlatceDPH dic=%s nespolehlivyPlatce="%s"/>' % (quoteattr(d), stav.get(d, "NENALEZEN")) for d in dice)
            xml = ('<?xml version="1.0" encoding="UTF-8"?><soapenv:Envelope xmlns:soapenv="http://schemas.xmlsoap.org/soap/envelope/">'
                   '<soapenv:Body><StatusNespolehlivyPlatceResponse xmlns="%s"><status odpovedGenerovana="%s" statusCode="0" statusText="OK"/>'
                   '%s</StatusNespolehlivyPlatceResponse></soapenv:Body></soapenv:Envelope>') % (NS, datetime.date.today().isoformat(), radky)
            return self.odpoved(200, xml.encode(), "text/xml; charset=utf-8")
        self.odpoved(404, b"Not found", "text/plain")


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Obsluha).serve_forever()
