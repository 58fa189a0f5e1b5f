#!/usr/bin/env python3
"""Stand-in for the update server: answers every GET with the newest version of the program,
read at each request from a file (version.txt beside this file unless another is named).
Usage: python3 update_server.py PORT [VERSION_FILE]
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

VERSION_FILE = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.txt")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        with open(VERSION_FILE, "rb") as f:
            body = f.read().strip()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
