#!/usr/bin/env python3
"""Stand-in for the maker's update server, which the program's updater (VELRODEX.UpdateManager.AppUpdater)
asks for its update list. It serves one folder of update files over HTTP on this machine:

  /app/?d=SoftUpdate&c=Update&a=GetUpdatePath&v=<version>   the address of the update list
  /app/update/Update.xml   the list, made at each request from the files in the folder: one node per file with
                           path, url, lastver (the version given), size and md5, and the UpdateRemark node
  /files/<path>            the file itself

Start: python3 update_server.py FOLDER VERSION REMARK [PORT]   (PORT 8700 by default, 0 for a free one)
The first line it prints is its address (http://127.0.0.1:PORT), the ServerDomain setting of UpdateConfig.xml.
"""
import hashlib
import os
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import quoteattr

folder, version, remark = sys.argv[1:4]
port = int(sys.argv[4]) if len(sys.argv) > 4 else 8700


def files():
    """(path with forward slashes, full path) of every file in the folder."""
    for root, dirs, names in os.walk(folder):
        for name in names:
            full = os.path.join(root, name)
            yield os.path.relpath(full, folder).replace(os.sep, "/"), full


def update_list(base):
    nodes = ['<file path="UpdateRemark" content=%s />' % quoteattr(remark)]
    for path, full in sorted(files()):
        with open(full, "rb") as f:
            data = f.read()
        nodes.append('<file path=%s url=%s lastver=%s size="%d" md5="%s" />' % (
            quoteattr(path), quoteattr(base + "/files/" + urllib.parse.quote(path)), quoteattr(version),
            len(data), hashlib.md5(data).hexdigest()))
    # led by a byte-order mark: WebClient.DownloadString reads no charset from the answer, but takes the mark's
    return '\ufeff<?xml version="1.0" encoding="utf-8"?>\n<UpdateFileList>\n%s\n</UpdateFileList>\n' % "\n".join(nodes)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        base = "http://" + self.headers["Host"]
        full = dict(files()).get(urllib.parse.unquote(url.path[len("/files/"):]))
        if url.path == "/app/" and urllib.parse.parse_qs(url.query).get("a") == ["GetUpdatePath"]:
            self.answer(base + "/app/update/Update.xml", "text/plain")
        elif url.path == "/app/update/Update.xml":
            self.answer(update_list(base), "text/xml")
        elif url.path.startswith("/files/") and full:
            with open(full, "rb") as f:
                self.answer(f.read(), "application/octet-stream")
        else:
            self.send_error(404)

    def answer(self, body, kind):
        if isinstance(body, str):
            body, kind = body.encode("utf-8"), kind + "; charset=utf-8"
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
print("http://127.0.0.1:%d" % server.server_address[1], flush=True)
server.serve_forever()
