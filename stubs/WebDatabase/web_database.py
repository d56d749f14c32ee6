#!/usr/bin/env python3
# Stands in for the maker's web database: the HTTP endpoint (DbServer1Address / DbServer2Address,
# ".../Addjson/add_json") that ftp.UploadWeb posts each service database record's JSON file to.
# It keeps the records posted to it (in memory, and one file per record in the folder given) and
# answers each POST with OK for a record it did not hold, DUP for one it already holds (the same
# serial and tag numbers), and an error for a body that is not such a record. GET answers with
# every record it holds, as a JSON list. It listens on 127.0.0.1 only.
#
#   python3 web_database.py PORT [FOLDER]

import json
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

records = {}
folder = None


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def answer(self, code, text, kind="text/plain"):
        body = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def body(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            data = b""
            while True:
                size = int(self.rfile.readline().split(b";")[0], 16)
                data += self.rfile.read(size)
                self.rfile.readline()
                if size == 0:
                    return data
        return self.rfile.read(int(self.headers.get("Content-Length", 0)))

    def do_POST(self):
        try:
            record = json.loads(self.body().decode("utf-8-sig"))
            key = "%s.%s" % (record["serialNumber"], record["tagNumber"])
        except (ValueError, KeyError, TypeError):
            print("refused: not a record", flush=True)
            self.answer(400, "ERROR")
            return
        if key in records:
            print("DUP " + key, flush=True)
            self.answer(200, "DUP")
            return
        records[key] = record
        if folder:
            with open(os.path.join(folder, key + ".json"), "w") as f:
                json.dump(record, f, indent=2)
        print("OK " + key, flush=True)
        self.answer(200, "OK")

    def do_GET(self):
        self.answer(200, json.dumps(list(records.values())), "application/json")

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1])
    if len(sys.argv) > 2:
        folder = sys.argv[2]
        os.makedirs(folder, exist_ok=True)
        for name in sorted(os.listdir(folder)):
            if name.endswith(".json"):
                with open(os.path.join(folder, name)) as f:
                    records[name[:-5]] = json.load(f)
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("web database ready on http://127.0.0.1:%d/Addjson/add_json" % port, flush=True)
    server.serve_forever()
