#!/usr/bin/env python3
"""Stand-in for the registration-data server: a WordPress post read with Basic auth.

    regserver.py PORT POST_FILE

Listens on 127.0.0.1:PORT. GET and POST on POST_FILE's "path" check the Basic credentials
("user", "password") and answer with POST_FILE's "post" as JSON; wrong or missing credentials
get 401, any other path 404.
"""
import base64
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def answer(self):
        with open(self.server.post_file, encoding="utf-8") as f:
            data = json.load(f)
        if self.path != data["path"]:
            return self.send(404, {"code": "rest_no_route"})
        login = base64.b64encode((data["user"] + ":" + data["password"]).encode()).decode()
        if self.headers.get("Authorization") != "Basic " + login:
            return self.send(401, {"code": "rest_forbidden"})
        self.send(200, data["post"])

    def send(self, status, body):
        raw = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=UTF-8")
        self.send_header("Content-Length", str(len(raw)))
        self.end_headers()
        self.wfile.write(raw)

    def do_GET(self):
        self.answer()

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        self.answer()


if __name__ == "__main__":
    if len(sys.argv) != 3:
        sys.exit(__doc__)
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    server.post_file = sys.argv[2]
    server.serve_forever()
