#!/usr/bin/env python3
"""Stand-in for the developer's update server, which can't be reached from here.

Answers the editor's two requests on 127.0.0.1: the upload (.../post/, form field `message`
holds the JSON array of rows; appended to STORE) and the version check (.../version/,
answered with LATEST). Anything else gets 404. Start the editor with
http_proxy=http://127.0.0.1:PORT so that its requests, addresses unchanged, reach this server.

Usage: python3 stubs/update_server.py [PORT [STORE [LATEST]]]   (defaults: 8080 uploads.jsonl 1.0)
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
STORE = sys.argv[2] if len(sys.argv) > 2 else "uploads.jsonl"
LATEST = sys.argv[3] if len(sys.argv) > 3 else "1.0"


class UpdateServer(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers the client's "Expect: 100-continue"

    def do_GET(self):
        self.send_error(404)

    def do_POST(self):
        path = urlsplit(self.path).path
        form = parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode())
        if path.endswith("/post/"):
            rows = json.loads(form["message"][0])
            with open(STORE, "a", encoding="utf-8") as store:
                store.write(json.dumps(rows, ensure_ascii=False) + "\n")
            answer = "received %d option descriptions" % len(rows)
        elif path.endswith("/version/"):
            answer = LATEST
        else:
            return self.send_error(404)
        data = answer.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", PORT), UpdateServer).serve_forever()
