#!/usr/bin/env python3
# A stand-in for the exchange's archive web server, which these machines can't reach.
# Usage: python3 stubs/archive_server.py PORT   (serves on 127.0.0.1; PORT 0 takes a free port)
# A GET whose path ends in NAME.zip answers a ZIP archive holding stubs/archive/NAME; a path
# ending in NAME answers that file as it is; anything else is 404.
import http.server, io, os, sys, zipfile

ARCHIVE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "archive")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        name = self.path.split("?")[0].rsplit("/", 1)[-1]
        body = None
        if name.endswith(".zip") and os.path.isfile(os.path.join(ARCHIVE, name[:-4])):
            buffer = io.BytesIO()
            with zipfile.ZipFile(buffer, "w", zipfile.ZIP_DEFLATED) as archive:
                archive.write(os.path.join(ARCHIVE, name[:-4]), name[:-4])
            body = buffer.getvalue()
        elif name and os.path.isfile(os.path.join(ARCHIVE, name)):
            with open(os.path.join(ARCHIVE, name), "rb") as f:
                body = f.read()
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
print("Serving on http://127.0.0.1:%d/" % server.server_address[1], flush=True)
server.serve_forever()
