#!/usr/bin/env python3
"""Stand-in for the user metrics web service (IVTBUserMetricsService), for runs and tests on this machine.

Accepts the SOAP 1.1 call UploadMetrics (basicHttpBinding, action
http://tempuri.org/IVTBUserMetricsService/UploadMetrics) that UserMetrics.Update sends, appends the
received metrics as one JSON object per line to the metrics file (field names as UserMetrics writes
them, e.g. "program starts"; values as sent) and answers UploadMetricsResult = true.

    python3 stubs/metrics_service.py [--port 8731] [--out FILE]
"""
import argparse
import json
import os
import re
import tempfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ACTION = "http://tempuri.org/IVTBUserMetricsService/UploadMetrics"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
TEMPURI = "http://tempuri.org/"
RESPONSE = ('<s:Envelope xmlns:s="%s"><s:Body><UploadMetricsResponse xmlns="%s">'
            '<UploadMetricsResult>%s</UploadMetricsResult></UploadMetricsResponse></s:Body></s:Envelope>')

args = None


def local(tag):
    """Element name without namespace, with XmlConvert escapes (_x0020_) decoded."""
    name = tag.rsplit("}", 1)[-1]
    return re.sub(r"_x([0-9A-Fa-f]{4})_", lambda m: chr(int(m.group(1), 16)), name)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.headers.get("SOAPAction", "").strip('"') != ACTION:
            self.send_error(404, "unknown action")
            return
        call = ET.fromstring(body).find("{%s}Body/{%s}UploadMetrics" % (SOAP, TEMPURI))
        metrics = call.find("{%s}userMetrics" % TEMPURI)
        fields = {local(e.tag): e.text for e in metrics}
        with open(args.out, "a", encoding="utf-8") as f:
            f.write(json.dumps(fields) + "\n")
        reply = (RESPONSE % (SOAP, TEMPURI, "true")).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        # The connection is closed after each answer, so the client must not reuse it.
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(reply)


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description="User metrics web service stand-in (SOAP).")
    parser.add_argument("--port", type=int, default=8731)
    parser.add_argument("--out", default=os.path.join(tempfile.gettempdir(), "galsaria-metrics.jsonl"))
    args = parser.parse_args()
    ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
