# Stand-in for the EAN portal's product API (POST <EAN_URL>/api/prodDetails) as the unicornEAN addon calls it
# (001_source/.../unicornEAN/Communication/Request.cs).
"""Usage: python3 eanportal_standin.py [--port 8760] [--products FILE] [--data DIR] [--apikey KEY]
       (key also via EANPORTAL_APIKEY; products by default products.json beside this file; DIR by default
       /tmp/draderel-eanportal)

HTTPS on 127.0.0.1 with a certificate for 127.0.0.1 made with openssl on first start and issued by the stand-in's
own CA, DIR/ca.pem: a run trusts that one (Mono: cert-sync --user DIR/ca.pem).
  POST /api/prodDetails   form (ISO-8859-1): timestamp, action, authKey = Base64(MD5(timestamp + api key)), mpn.
                          Wrong or missing authKey -> 401. action getByMPN only (others -> 400).
                          Answer {key, state, error, stop, answer}: state 1 (Available) with the product whose MPN is
                          the one asked; state 2 (Undecided) with a product whose MPN differs only in case, blanks,
                          '-' or '.'; state 0 and answer null for an MPN it doesn't know.
  GET  /api/requests      what it was sent (and what it answered), oldest first; also in DIR/requests.jsonl.
Products: FILE, a list of {Id, EAN, MPN, Hersteller, Produktbezeichnung, Kurzbeschreibung,
Langbeschreibung, Attribute: {name: value}, Kategorie, PortalID, PortalName}; read on every request.
"""
import argparse, base64, datetime, hashlib, json, os, re, ssl, subprocess, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

ARGS = argparse.ArgumentParser(description="EAN portal stand-in")
ARGS.add_argument("--port", type=int, default=8760)
ARGS.add_argument("--products", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "products.json"))
ARGS.add_argument("--data", default="/tmp/draderel-eanportal")
ARGS.add_argument("--apikey", default=os.environ.get("EANPORTAL_APIKEY", "standin-key"))
OPTS = ARGS.parse_args()
LOCK = threading.Lock()
FIELDS = ["Id", "EAN", "MPN", "Hersteller", "Produktbezeichnung", "Kurzbeschreibung", "Langbeschreibung",
          "Kategorie", "PortalID", "PortalName"]


def certificate():
    """The server's certificate for 127.0.0.1, issued by the stand-in's own CA (DIR/ca.pem: the one a run trusts)."""
    ca, ca_key = os.path.join(OPTS.data, "ca.pem"), os.path.join(OPTS.data, "ca.key")
    cert, key, ext = (os.path.join(OPTS.data, name) for name in ("cert.pem", "key.pem", "cert.ext"))
    if not os.path.exists(cert):
        def openssl(*args):
            subprocess.run(["openssl", *args], check=True, capture_output=True)
        openssl("req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-keyout", ca_key, "-out", ca,
                "-subj", "/CN=EAN portal stand-in CA")
        with open(ext, "w") as f:
            f.write("subjectAltName=IP:127.0.0.1,DNS:127.0.0.1,DNS:localhost\nbasicConstraints=CA:FALSE\n"
                    "extendedKeyUsage=serverAuth\n")
        openssl("req", "-newkey", "rsa:2048", "-nodes", "-keyout", key, "-out", cert + ".csr", "-subj", "/CN=127.0.0.1")
        openssl("x509", "-req", "-in", cert + ".csr", "-CA", ca, "-CAkey", ca_key, "-CAcreateserial", "-days", "3650",
                "-extfile", ext, "-out", cert)
    return ca, cert, key


def products():
    if not os.path.exists(OPTS.products):
        return []
    with open(OPTS.products, encoding="utf-8") as f:
        return json.load(f)


def plain(mpn):
    return re.sub(r"[\s\-.]", "", mpn or "").lower()


def answer_of(product):
    answer = {name: str(product.get(name) or "") for name in FIELDS}
    answer["Attribute"] = json.dumps(product.get("Attribute") or {}, ensure_ascii=False)
    return answer


def by_mpn(mpn):
    known = products()
    for product in known:
        if product.get("MPN") == mpn:
            return 1, answer_of(product)
    for product in known:
        if plain(product.get("MPN")) == plain(mpn) and plain(mpn):
            return 2, answer_of(product)
    return 0, None


def keep(entry):
    with LOCK, open(os.path.join(OPTS.data, "requests.jsonl"), "a", encoding="utf-8") as f:
        f.write(json.dumps(entry, ensure_ascii=False) + "\n")
    print("{time} {status} {action} mpn={mpn} {note}".format(**entry), flush=True)


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, body):
        data = json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path != "/api/requests":
            return self.reply(404, {"error": ["not found"]})
        path = os.path.join(OPTS.data, "requests.jsonl")
        with LOCK:
            lines = open(path, encoding="utf-8").read().splitlines() if os.path.exists(path) else []
        self.reply(200, [json.loads(line) for line in lines])

    def do_POST(self):
        if self.path != "/api/prodDetails":
            return self.reply(404, {"error": ["not found"]})
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("iso-8859-1")
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        timestamp, action, mpn = form.get("timestamp", ""), form.get("action", ""), form.get("mpn", "")
        entry = {"time": datetime.datetime.now().isoformat(timespec="seconds"), "action": action, "mpn": mpn}
        expected = base64.b64encode(hashlib.md5((timestamp + OPTS.apikey).encode("iso-8859-1")).digest()).decode()
        if not timestamp.isdigit() or form.get("authKey") != expected:
            keep(dict(entry, status=401, note="refused: authKey does not match the API key"))
            return self.reply(401, {"key": "", "state": 0, "error": ["authKey refused"], "stop": True, "answer": None})
        if action != "getByMPN" or not mpn:
            keep(dict(entry, status=400, note="refused: only getByMPN with an mpn"))
            return self.reply(400, {"key": "", "state": 0, "error": ["action not supported"], "stop": True, "answer": None})
        state, answer = by_mpn(mpn)
        keep(dict(entry, status=200, note=["unknown", "available", "undecided"][state]))
        self.reply(200, {"key": mpn, "state": state, "error": [], "stop": False, "answer": answer})

    def log_message(self, fmt, *args):
        pass


def main():
    os.makedirs(OPTS.data, exist_ok=True)
    ca, cert, key = certificate()
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(cert, key)
    server = ThreadingHTTPServer(("127.0.0.1", OPTS.port), Handler)
    server.socket = context.wrap_socket(server.socket, server_side=True)
    print("EAN portal stand-in on https://127.0.0.1:%d (CA to trust: %s)" % (OPTS.port, ca), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
