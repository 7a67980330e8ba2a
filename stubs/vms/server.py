#!/usr/bin/env python3
"""Stand-in for the video management server and its cameras. It answers its site (cameras and
presets) to the SDK stand-in's login and prints each command that reaches a camera or preset as
one line: "<name>: <message id> <data>". Python's standard library only; loopback only."""
import argparse, base64, os, urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--port", type=int, required=True)
    parser.add_argument("--site", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "site.xml"))
    parser.add_argument("--user")
    parser.add_argument("--password", default="")
    args = parser.parse_args()

    with open(args.site, "rb") as f:
        site = f.read()
    names = {e.get("id").lower(): e.get("name") for e in ET.fromstring(site).iter() if e.get("id")}
    expected = None
    if args.user:
        expected = "Basic " + base64.b64encode(("%s:%s" % (args.user, args.password)).encode()).decode()

    class Handler(BaseHTTPRequestHandler):
        def answer(self, code, body=b""):
            self.send_response(code)
            if code == 401:
                self.send_header("WWW-Authenticate", 'Basic realm="vms"')
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

        def authorized(self):
            if expected is None or self.headers.get("Authorization") == expected:
                return True
            self.answer(401)
            return False

        def do_GET(self):
            if not self.authorized():
                return
            if self.path == "/site":
                self.answer(200, site)
            else:
                self.answer(404)

        def do_POST(self):
            body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()
            if not self.authorized():
                return
            form = {k: v[0] for k, v in urllib.parse.parse_qs(body, keep_blank_values=True).items()}
            target = names.get(form.get("target", "").lower())
            if self.path != "/command" or target is None:
                self.answer(404)
                return
            print(("%s: %s %s" % (target, form.get("message", ""), form.get("data", ""))).rstrip(), flush=True)
            self.answer(200)

        def log_message(self, *args):
            pass

    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
