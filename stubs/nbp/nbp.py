#!/usr/bin/env python3
# Stand-in for the NBP exchange-rate service (api.nbp.pl), which cannot be reached from here.
# Serves GET /api/exchangerates/tables/A/<yyyy-mm-dd>/ for the dates in tabele.xml, as NBP's web API
# publishes it in XML (ArrayOfExchangeRatesTable), and 404 "Not Found" for any other date, as NBP does.
# Usage: python3 nbp.py PORT   (listens on 127.0.0.1)
import os
import re
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

TABELE = {t.findtext("EffectiveDate"): t for t in
          ET.parse(os.path.join(os.path.dirname(os.path.abspath(__file__)), "tabele.xml")).getroot()}


class Nbp(BaseHTTPRequestHandler):
    def do_GET(self):
        m = re.fullmatch(r"/api/exchangerates/tables/a/(\d{4}-\d{2}-\d{2})/?(\?.*)?", self.path, re.I)
        tabela = TABELE.get(m.group(1)) if m else None
        if tabela is None:
            self.odpowiedz(404, "text/plain; charset=utf-8", "404 NotFound - Not Found - Brak danych")
            return
        self.odpowiedz(200, "application/xml; charset=utf-8",
                       '<?xml version="1.0" encoding="utf-8"?><ArrayOfExchangeRatesTable'
                       ' xmlns:xsd="http://www.w3.org/2001/XMLSchema"'
                       ' xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">'
                       + ET.tostring(tabela, encoding="unicode").strip() + "</ArrayOfExchangeRatesTable>")

    def odpowiedz(self, kod, typ, tekst):
        dane = tekst.encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", typ)
        self.send_header("Content-Length", str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Nbp).serve_forever()
