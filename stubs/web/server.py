#!/usr/bin/env python3
"""Stand-in for the sound-file web site and the news service: one small HTTP server on 127.0.0.1,
reached as a proxy (http_proxy), so that the program's own addresses come here.

Any path under /developer/api/news answers the news items of the feed file whose news_type is the
query's, as RSS, newest first, sliced by the query's offset and limit. Any other path is a file
under the files folder (the host is ignored), or 404.

    python3 server.py PORT FILES_FOLDER FEED_FILE
"""
import os
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, unquote

PORT, FILES, FEED = int(sys.argv[1]), sys.argv[2], sys.argv[3]


def news(query):
    def number(name, default):
        try:
            return int(query.get(name, [default])[0])
        except ValueError:
            return default
    items = [i for i in ET.parse(FEED).getroot().iter("item") if i.get("news_type") == str(number("news_type", 2))]
    offset, limit = number("offset", 0), number("limit", 5)
    channel = ET.Element("channel")
    ET.SubElement(channel, "title").text = "news"
    for item in items[offset:offset + limit]:
        del item.attrib["news_type"]
        channel.append(item)
    rss = ET.Element("rss", version="2.0")
    rss.append(channel)
    return b'<?xml version="1.0" encoding="utf-8"?>' + ET.tostring(rss, encoding="utf-8")


class Handler(BaseHTTPRequestHandler):
    def log_message(self, format, *args):
        pass

    def do_GET(self):
        url = urlsplit(self.path)
        if url.path.rstrip("/").endswith("/developer/api/news"):
            body, kind = news(parse_qs(url.query)), "application/rss+xml; charset=utf-8"
        else:
            path = os.path.join(FILES, *[p for p in unquote(url.path).split("/") if p and p != ".."])
            if not os.path.isfile(path):
                self.send_error(404)
                return
            with open(path, "rb") as f:
                body, kind = f.read(), "application/octet-stream"
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
