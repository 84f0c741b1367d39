#!/usr/bin/env python3
"""Stand-in for the online analytics web service (a sign-in service), for VelneVia's Online
Account tab. It answers the one SOAP call the program makes, hw_gentoken (rpc/encoded), on
localhost: for the account it was given it returns code "200" with new random tokens, for any
other login code "403".

Usage: stubs/analytics_server.py EMAIL PASSWORD [PORT]   (PORT defaults to 81)
"""
import json
import secrets
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

RESPONSE = (
    '<?xml version="1.0" encoding="UTF-8"?>'
    '<SOAP-ENV:Envelope xmlns:SOAP-ENV="http://schemas.xmlsoap.org/soap/envelope/"'
    ' xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema"'
    ' SOAP-ENV:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/"><SOAP-ENV:Body>'
    '<ns1:hw_gentokenResponse xmlns:ns1="uri:hw_gentoken"><return xsi:type="xsd:string">{}</return>'
    '</ns1:hw_gentokenResponse></SOAP-ENV:Body></SOAP-ENV:Envelope>')


def gentoken(request, email, password):
    """The clsWebHWGenTokenResult for a clsWebHWGenToken."""
    if request.get("username") != email or request.get("password") != password:
        return {"code": "403", "status": "denied", "error": "invalid login"}
    return {"code": "200", "status": "ok", "username": email, "agentkey": request.get("agentkey", ""),
            "publictoken": secrets.token_hex(20), "privatetoken": secrets.token_hex(64)}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if "hw_gentoken" not in self.headers.get("SOAPAction", ""):
            self.send_error(404, "only hw_gentoken is served")
            return
        jsoninput = next(e.text for e in ET.fromstring(body).iter() if e.tag.endswith("jsoninput"))
        answer = gentoken(json.loads(jsoninput), self.server.email, self.server.password)
        data = RESPONSE.format(escape(json.dumps(answer))).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    if len(sys.argv) < 3:
        sys.exit(__doc__)
    server = HTTPServer(("127.0.0.1", int(sys.argv[3]) if len(sys.argv) > 3 else 81), Handler)
    server.email, server.password = sys.argv[1], sys.argv[2]
    server.serve_forever()
