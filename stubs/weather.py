#!/usr/bin/env python3
"""Stand-in for the weather service that MakeUrl names, which can't be reached here.

Listens on 127.0.0.1 only. The program reaches it as its proxy (http_proxy), so a request comes
with the service's absolute URL, "http://<host>/weather/local/<code>?...&unit=m". The answer is
the forecast document <code>.<unit>.xml from the folder given as the first argument (this one by
default), or 404 when there is no such file. Usage: weather.py [folder] [port, default 8765]
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

folder = sys.argv[1] if len(sys.argv) > 1 else os.path.dirname(os.path.abspath(__file__))
port = int(sys.argv[2]) if len(sys.argv) > 2 else 8765


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        code = url.path.rsplit("/", 1)[-1]
        unit = parse_qs(url.query).get("unit", [""])[0]
        path = os.path.join(folder, code + "." + unit + ".xml")
        if not url.path.startswith("/weather/local/") or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as data:
            body = data.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", port), Handler).serve_forever()
