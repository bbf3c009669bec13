# Stand-in for the shipcloud REST API (https://api.shipcloud.io/v1) as used by Torvalia's ShipcloudConnector.
"""Usage: SHIPCLOUD_API_KEYS=key1,key2 python3 shipcloud_standin.py [port=8750] [data_dir]
   (data dir also via SHIPCLOUD_DATA_DIR; only the keys in SHIPCLOUD_API_KEYS are accepted, as shipcloud accepts only
   the keys it handed out)

Endpoints (all under /v1, JSON, Basic auth with the API key as user name except the label download):
  GET  /v1/creditdetails          -> [{"package": {"carrier": "dhl", "type": "parcel"}}, ...]
  POST /v1/shipments              -> {"id", "tracking_number", "carrier_tracking_no", "label_url", ...}
  GET  /v1/shipments/<id>         -> the stored shipment
  GET  /v1/labels/<id>.pdf        -> one-page A6 PDF label (no auth, like shipcloud's label links)
  POST /v1/pickups                -> {"id", "carrier", "pickup_date", "shipments": [{"id"}], ...}
  GET  /v1/pickups/<id>           -> the stored pickup
Refusals are {"error": "<first message>", "errors": [...]}: the connector tests the answer for '"error":'.
"""
import base64, datetime, json, os, random, secrets, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

# Carrier names from Torvalia/shipcloud/Carrier.cs, with the package types the stand-in offers for each.
PACKAGE_TYPES = {"dhl": ["parcel", "bulk"], "ups": ["parcel"], "dpd": ["parcel"],
                 "hermes": ["parcel"], "gls": ["parcel"], "fedex": ["parcel", "letter"]}
# (prefix, number of random digits) of the generated tracking numbers
TRACKING = {"dhl": ("", 12), "ups": ("1Z", 16), "dpd": ("", 14), "hermes": ("H", 19), "gls": ("", 11), "fedex": ("", 12)}
SERVICES = ["standard", "returns", "one_day", "one_day_early", "priority"]  # Service.cs
ADDRESS_REQUIRED = ["street", "street_no", "city", "zip_code", "country"]
COD_REQUIRED = ["amount", "currency", "bank_account_holder", "bank_name", "bank_account_number", "bank_code"]

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8750
DATA_DIR = (sys.argv[2] if len(sys.argv) > 2 else os.environ.get("SHIPCLOUD_DATA_DIR")
            or os.path.join(os.path.dirname(os.path.abspath(__file__)), "data"))
STATE_FILE = os.path.join(DATA_DIR, "state.json")
LOCK = threading.Lock()
API_KEYS = {k.strip() for k in os.environ.get("SHIPCLOUD_API_KEYS", "").split(",") if k.strip()}


def load_state():
    os.makedirs(DATA_DIR, exist_ok=True)
    ignore = os.path.join(DATA_DIR, ".gitignore")
    if not os.path.exists(ignore):
        with open(ignore, "w") as f:
            f.write("*\n")
    if os.path.exists(STATE_FILE):
        with open(STATE_FILE, encoding="utf-8") as f:
            return json.load(f)
    return {"shipments": {}, "pickups": {}}


STATE = load_state()


def save_state():
    tmp = STATE_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(STATE, f, indent=2, ensure_ascii=False)
    os.replace(tmp, STATE_FILE)


def is_number(v, positive=True):
    return isinstance(v, (int, float)) and not isinstance(v, bool) and (v > 0 or not positive)


def check_address(name, a, errors):
    if not isinstance(a, dict):
        return errors.append(f"{name} is missing or not an object")
    for key in ADDRESS_REQUIRED:
        if not (isinstance(a.get(key), str) and a[key].strip()):
            errors.append(f"{name}.{key} is missing")
    if not (a.get("last_name") or a.get("company")):
        errors.append(f"{name}.last_name or {name}.company is required")
    if isinstance(a.get("country"), str) and len(a["country"]) != 2:
        errors.append(f"{name}.country must be an ISO 3166-1 alpha-2 code")


def check_shipment(b):
    errors = []
    if b.get("carrier") not in PACKAGE_TYPES:
        errors.append(f"carrier {b.get('carrier')!r} is not supported (known: {', '.join(PACKAGE_TYPES)})")
    if b.get("service") not in SERVICES:
        errors.append(f"service {b.get('service')!r} is not supported (known: {', '.join(SERVICES)})")
    check_address("to", b.get("to"), errors)
    if b.get("from") is not None:  # optional: shipcloud uses the account's default sender otherwise
        check_address("from", b["from"], errors)
    p = b.get("package")
    if not isinstance(p, dict):
        errors.append("package is missing or not an object")
    else:
        for key in ("weight", "length", "width", "height"):
            if not is_number(p.get(key)):
                errors.append(f"package.{key} must be a number > 0")
        dv = p.get("declared_value")
        if dv is not None and not (isinstance(dv, dict) and is_number(dv.get("amount")) and isinstance(dv.get("currency"), str)):
            errors.append("package.declared_value needs amount and currency")
    for s in b.get("additional_services") or []:
        if not isinstance(s, dict):
            errors.append("additional_services[] must be objects")
        elif s.get("name") == "cash_on_delivery":
            props = s.get("properties") if isinstance(s.get("properties"), dict) else {}
            errors += [f"cash_on_delivery.{k} is missing" for k in COD_REQUIRED if props.get(k) in (None, "")]
        elif not s.get("name"):
            errors.append("additional_services[].name is missing")
    return errors


def pdf_text(s):
    s = s.encode("cp1252", "replace")
    return s.replace(b"\\", b"\\\\").replace(b"(", b"\\(").replace(b")", b"\\)")


def label_pdf(sh):
    """A one-page A6 PDF with the shipment's data as text (Helvetica, WinAnsi)."""
    to = sh["to"]
    lines = [("F2", 14, "shipcloud stand-in label"), ("F1", 9, "(not a real carrier label)"), ("F1", 9, ""),
             ("F2", 12, f"{sh['carrier'].upper()} - {sh['service']}"),
             ("F2", 12, f"Tracking: {sh['tracking_number']}"), ("F1", 9, ""), ("F1", 10, "To:")]
    for line in (to.get("company"), " ".join(x for x in (to.get("first_name"), to.get("last_name")) if x),
                 to.get("care_of") and "c/o " + to["care_of"], f"{to['street']} {to['street_no']}",
                 f"{to['zip_code']} {to['city']}", to["country"]):
        if line:
            lines.append(("F2", 12, line))
    pkg = sh["package"]
    lines += [("F1", 9, ""), ("F1", 9, f"Package: {pkg['length']} x {pkg['width']} x {pkg['height']} cm, {pkg['weight']} kg"),
              ("F1", 9, f"Reference: {sh.get('reference_number') or '-'}"), ("F1", 7, f"Shipment id: {sh['id']}"),
              ("F1", 9, f"Created: {sh['created_at']}")]
    content, y = [b"1 w 14 14 269.64 391.53 re S"], 390
    for font, size, text in lines:
        content.append(b"BT /%s %d Tf 24 %d Td (%s) Tj ET" % (font.encode(), size, y, pdf_text(text)))
        y -= size + 6
    stream = b"\n".join(content)
    font = b"<< /Type /Font /Subtype /Type1 /BaseFont /%s /Encoding /WinAnsiEncoding >>"
    objects = [b"<< /Type /Catalog /Pages 2 0 R >>", b"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
               b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 297.64 419.53] "
               b"/Resources << /Font << /F1 5 0 R /F2 6 0 R >> >> /Contents 4 0 R >>",
               b"<< /Length %d >>\nstream\n%s\nendstream" % (len(stream), stream),
               font % b"Helvetica", font % b"Helvetica-Bold"]
    out, offsets = bytearray(b"%PDF-1.4\n%\xe2\xe3\xcf\xd3\n"), []
    for i, obj in enumerate(objects, 1):
        offsets.append(len(out))
        out += b"%d 0 obj\n%s\nendobj\n" % (i, obj)
    xref = len(out)
    out += b"xref\n0 %d\n0000000000 65535 f \n" % (len(objects) + 1)
    out += b"".join(b"%010d 00000 n \n" % o for o in offsets)
    out += b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objects) + 1, xref)
    return bytes(out)


def parse_date(s):
    try:
        return datetime.datetime.fromisoformat(str(s).replace("Z", "+00:00")).date()
    except ValueError:
        return None


class Handler(BaseHTTPRequestHandler):
    server_version = "shipcloud-standin/1.0"

    def log_message(self, fmt, *args):
        print(f"{self.log_date_time_string()} {fmt % args}", flush=True)

    def send_json(self, status, obj, headers=None):
        body = json.dumps(obj, indent=2, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        for k, v in {"Content-Type": "application/json; charset=utf-8", **(headers or {})}.items():
            self.send_header(k, v)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def refuse(self, status, errors, headers=None):
        print(f"  refused ({status}): {'; '.join(errors)}", flush=True)
        self.send_json(status, {"error": errors[0], "errors": errors}, headers)

    def authorized(self):
        """Basic auth with a known API key as user; 401 with a challenge so WebClient retries with it."""
        auth = self.headers.get("Authorization", "")
        try:
            user = base64.b64decode(auth[6:]).decode("utf-8").split(":", 1)[0] if auth.startswith("Basic ") else ""
        except ValueError:
            user = ""
        if user not in API_KEYS:
            self.refuse(401, ["Unauthorized: Basic auth with your API key as user name is required"],
                        {"WWW-Authenticate": 'Basic realm="shipcloud stand-in"'})
        return user in API_KEYS

    def read_json(self, raw):
        try:
            body = json.loads(raw or b"null")
        except (ValueError, UnicodeDecodeError) as e:
            return self.refuse(400, [f"request body is not valid JSON: {e}"])
        if not isinstance(body, dict):
            return self.refuse(400, ["request body must be a JSON object"])
        return body

    def do_GET(self):
        parts = self.path.split("?")[0].strip("/").split("/")
        if parts[:2] == ["v1", "labels"] and len(parts) == 3 and parts[2].endswith(".pdf"):
            sh = STATE["shipments"].get(parts[2][:-4])
            if not sh or not sh.get("label_url"):
                return self.refuse(404, [f"label {parts[2]} not found"])
            pdf = label_pdf(sh)
            self.send_response(200)
            self.send_header("Content-Type", "application/pdf")
            self.send_header("Content-Length", str(len(pdf)))
            self.end_headers()
            return self.wfile.write(pdf)
        if not self.authorized():
            return
        if parts == ["v1", "creditdetails"]:
            return self.send_json(200, [{"package": {"carrier": c, "type": t}} for c, ts in PACKAGE_TYPES.items() for t in ts])
        if len(parts) == 3 and parts[:2] in (["v1", "shipments"], ["v1", "pickups"]):
            item = STATE[parts[1]].get(parts[2])
            return self.send_json(200, item) if item else self.refuse(404, [f"{parts[1][:-1]} {parts[2]} not found"])
        self.refuse(404, [f"no such resource: GET {self.path}"])

    def do_POST(self):
        path = self.path.split("?")[0].rstrip("/")
        try:  # read the body first, so that a refusal does not cut off a client still sending it
            raw = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        except ValueError:
            raw = b""
        if path not in ("/v1/shipments", "/v1/pickups"):
            return self.refuse(404, [f"no such resource: POST {self.path}"])
        if not self.authorized():
            return
        body = self.read_json(raw)
        if body is None:
            return
        if path == "/v1/shipments":
            self.create_shipment(body)
        else:
            self.create_pickup(body)

    def create_shipment(self, b):
        errors = check_shipment(b)
        if errors:
            return self.refuse(400, errors)
        sid = secrets.token_hex(20)
        prefix, digits = TRACKING[b["carrier"]]
        tracking = prefix + "".join(random.choice("0123456789") for _ in range(digits))
        sh = dict(b, id=sid, tracking_number=tracking, carrier_tracking_no=tracking,
                  tracking_url=f"http://127.0.0.1:{PORT}/v1/shipments/{sid}",
                  label_url=f"http://127.0.0.1:{PORT}/v1/labels/{sid}.pdf" if b.get("create_shipping_label") else None,
                  partner_id=self.headers.get("X-Shipcloud-Partner-ID"),
                  price=round(4.5 + 0.4 * b["package"]["weight"], 2),
                  created_at=datetime.datetime.now().isoformat(timespec="seconds"))
        with LOCK:
            STATE["shipments"][sid] = sh
            save_state()
        print(f"  shipment {sid} {b['carrier']} tracking {tracking}", flush=True)
        self.send_json(200, {k: sh[k] for k in ("id", "tracking_number", "carrier_tracking_no", "tracking_url",
                                                 "label_url", "price")})

    def create_pickup(self, b):
        errors, carrier = [], b.get("carrier")
        if carrier not in PACKAGE_TYPES:
            errors.append(f"carrier {carrier!r} is not supported (known: {', '.join(PACKAGE_TYPES)})")
        when = b.get("pickup_date") or (b.get("pickup_time") or {}).get("earliest")
        day = parse_date(when) if when else None
        if day is None:
            errors.append("pickup_date (or pickup_time.earliest) is missing or not an ISO date")
        elif day < datetime.date.today():
            errors.append(f"pickup date {day} is in the past")
        ids = [s.get("id") if isinstance(s, dict) else None for s in b.get("shipments") or []]
        ids = [i if isinstance(i, str) else repr(i) for i in ids]
        if not ids:
            errors.append("shipments must list at least one {\"id\": ...}")
        for i in ids:
            sh = STATE["shipments"].get(i)
            if sh is None:
                errors.append(f"shipment {i!r} not found")
            elif sh["carrier"] != carrier:
                errors.append(f"shipment {i} was sent with {sh['carrier']}, not {carrier}")
        if errors:
            return self.refuse(400, errors)
        pid = secrets.token_hex(20)
        pickup = {"id": pid, "carrier": carrier, "pickup_date": day.isoformat(), "shipments": [{"id": i} for i in ids],
                  "created_at": datetime.datetime.now().isoformat(timespec="seconds")}
        with LOCK:
            STATE["pickups"][pid] = pickup
            save_state()
        print(f"  pickup {pid} {carrier} on {day} for {len(ids)} shipment(s)", flush=True)
        self.send_json(200, pickup)


if __name__ == "__main__":
    print(f"shipcloud stand-in on http://127.0.0.1:{PORT}/v1, data in {DATA_DIR}", flush=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
