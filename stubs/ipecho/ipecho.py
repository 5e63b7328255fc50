# Stand-in for the public-IP echo service that Melnevo.Internet.GetPublicIp reads (http://{server}/text):
# answers every GET with the caller's address, as the service sees it, and a newline.
# Usage: python3 stubs/ipecho/ipecho.py PORT   (listens on 127.0.0.1 only)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Eco(BaseHTTPRequestHandler):
    def do_GET(self):
        cuerpo = (self.client_address[0] + "\n").encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)

    def log_message(self, *args):
        pass


HTTPServer(("127.0.0.1", int(sys.argv[1])), Eco).serve_forever()
