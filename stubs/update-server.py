#!/usr/bin/env python3
"""Stand-in for the vendor's update server. Answers HTTP GET requests made through a proxy (the request
line carries the absolute address) with the file ROOT/<host><path>, and 404 for anything else.
Listens on 127.0.0.1 only. Usage: update-server.py [PORT [ROOT]]; PORT 8080 and ROOT stubs/site by default."""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

ROOT = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "site")


class ProxyFileHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        address = urlsplit(self.path)
        path = os.path.join(ROOT, address.hostname or "", address.path.lstrip("/"))
        if not address.hostname or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), ProxyFileHandler).serve_forever()
