#!/usr/bin/env python3
"""Stand-in for the Alnelio server: serves the calls that the QR Code Printer makes, from the
data in alnelio_data.json beside this file, on 127.0.0.1 with HTTP Basic authentication.

Usage: python3 alnelio_server.py PORT USER PASSWORD
"""
import base64
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

COLUMNS = ["device_id", "name", "serial_no", "hw_model", "calculated_location", "asset_no", "custom_fields"]

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "alnelio_data.json")) as f:
    DATA = json.load(f)


def devices(query):
    name = query.get("name", [""])[0]
    limit = int(query.get("limit", ["1000"])[0])
    wanted = [c for c in query.get("include_cols", [""])[0].split(",") if c] or COLUMNS
    found = [d for d in DATA["devices"] if name.lower() in d["name"].lower()]
    listed = [{c: d[c] for c in wanted if c in d} for d in found[:limit]]
    return {"Devices": listed, "total_count": len(found)}


ROUTES = {
    "/api/1.0/qr_profiles/": lambda query: {"qr_profiles": DATA["qr_profiles"]},
    "/internal/ajax/custompairs/": lambda query: {"fields": DATA["custom_fields"]},
    "/api/1.0/devices/all/": devices,
}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if self.headers.get("Authorization", "") != CREDENTIALS:
            return self.reply(401, {"msg": "Invalid credentials", "code": 401})
        route = ROUTES.get(url.path)
        if route is None:
            return self.reply(404, {"msg": "Not found", "code": 404})
        self.reply(200, route(parse_qs(url.query, keep_blank_values=True)))

    def reply(self, status, body):
        data = json.dumps(body).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    port, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3]
    CREDENTIALS = "Basic " + base64.b64encode(f"{user}:{password}".encode()).decode()
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
