#!/usr/bin/env python3
"""Stand-in for the vendor's update server (the RES_SERV base URL in App.config).

Usage: python3 stubs/update_server.py PORT VERSION INSTALLER_FILE
  GET /app-current-version.php?appver=X&remid=Y -> VERSION if float(VERSION) > float(X), else 0
  GET /get_install_helper.php?...              -> bytes of INSTALLER_FILE
  anything else                                -> 404
Binds 127.0.0.1 only; stops on Ctrl+C. Requests are logged to stderr.
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit


class Handler(BaseHTTPRequestHandler):
    def send(self, body, ctype):
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlsplit(self.path)
        if url.path == "/app-current-version.php":
            appver = parse_qs(url.query).get("appver", ["0"])[0]
            newer = float(VERSION) > float(appver)
            self.send((VERSION if newer else "0").encode("ascii"), "text/plain")
        elif url.path == "/get_install_helper.php":
            with open(INSTALLER, "rb") as f:
                self.send(f.read(), "application/octet-stream")
        else:
            self.send_error(404)


if __name__ == "__main__":
    PORT, VERSION, INSTALLER = int(sys.argv[1]), sys.argv[2], sys.argv[3]
    server = HTTPServer(("127.0.0.1", PORT), Handler)
    sys.stderr.write("update stand-in on http://127.0.0.1:%d/ version %s\n" % (PORT, VERSION))
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()
