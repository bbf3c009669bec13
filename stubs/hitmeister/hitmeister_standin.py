# Stand-in for the Hitmeister marketplace API (https://dami-api.hitmeister.de) as the HitmeisterConnector
# (007_Marketplace/src/MarketplaceHitmeister/HitmeisterConnector.cs) calls it. Not the real service: a small server
# on 127.0.0.1 written from the connector's requests, keeping what it is sent in a JSON file.
"""Usage: python3 hitmeister_standin.py [port=8770] [data_dir]   (data dir also via HITMEISTER_DATA_DIR)

Seller API (what the connector sends):
  GET    /sellerartefacts?eancode=<EANs, space-separated>   -> [listing, ...] of the EANs (needs Basic auth)
  POST   /listing/set/<sku>          JSON offer              -> 200, empty body; 422 {"errors": [...]} when invalid
                                     (a listed article's price 0 and empty shipping profile stay as listed)
  DELETE /listing/set/<sku>                                  -> 200, empty body; 404 when not listed
  POST   /wares                      JSON [product, ...]     -> 201 {"wares": [...]}; 422 when invalid
  GET    /sellerartefacts/shippingclasses, /shippingclasses  -> [{"code"}] of the listings' shipping profiles,
                                                                [{"error"}] while no listing names one
  GET    /orders?limit=&since=yyyy-MM-ddTHH:mm:ss+zzzz        -> {"orders": [{"id"}]} created since then
  GET    /orders/<id>                                        -> {"orders": [order]}
  GET    /orders/optimized?order_number=a|b                  -> {"<order>": [{"number", "order_fulfillment_status"}]}
                                                                (orders it does not know are left out)
  GET    /shipment/shipment/get?order_number=&order_unit_number= -> {"success": true, "shipment"} or 404
  POST   /shipment/set               form text (also as a JSON string) -> 201 {"shipment"}; 422 {"errors"}
  POST   /orders/<o>/<unit>/status/send?email_customer=      -> 200 {"order_unit"}; 404 when unknown
Buyer side (the stand-in's own, in place of Hitmeister's customers):
  POST   /_standin/orders  {"buyer": {"id_buyer", "email"}, "full_name", "address": {...},
                            "items": [{"sku", "quantity"}], "payment_method", "carrier", "delivery_speed"}
                            -> 201 the order; refused (422) for articles not listed or not in stock
  GET    /_standin/state   -> everything kept (listings, wares, orders, shipments)
Refusals are {"errors": [{"code", "message"}]}.
"""
import base64, datetime, json, os, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8770
DATA_DIR = (sys.argv[2] if len(sys.argv) > 2 else os.environ.get("HITMEISTER_DATA_DIR")
            or os.path.join(os.path.dirname(os.path.abspath(__file__)), "data"))
STATE_FILE = os.path.join(DATA_DIR, "state.json")
LOCK = threading.Lock()
SHIPPING_SERVICES = {"DHL_PAKET", "DPD_PAKET", "GLS_PAKET", "HERMES_PAKET", "UPS_PAKET", "NONE"}
ORDER_STATES = ["reserved", "accepted", "check", "paid", "sent", "complain", "closed", "cancelled"]


def load_state():
    os.makedirs(DATA_DIR, exist_ok=True)
    ignore = os.path.join(DATA_DIR, ".gitignore")
    if not os.path.exists(ignore):
        with open(ignore, "w") as f:
            f.write("*\n")
    if os.path.exists(STATE_FILE):
        with open(STATE_FILE, encoding="utf-8") as f:
            return json.load(f)
    return {"listings": {}, "wares": {}, "orders": {}, "shipments": [], "next_order": 1}


STATE = load_state()


def save_state():
    tmp = STATE_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(STATE, f, indent=2, ensure_ascii=False)
    os.replace(tmp, STATE_FILE)


def now():
    return datetime.datetime.now(datetime.timezone.utc).replace(microsecond=0)


def error(code, message):
    return {"errors": [{"code": code, "message": message}]}


def is_number(v):
    return isinstance(v, (int, float)) and not isinstance(v, bool)


def check_offer(sku, o):
    errors = []
    if not isinstance(o, dict):
        return ["the offer is not a JSON object"]
    if o.get("purpose") != "put_online":
        errors.append("purpose must be put_online")
    if not is_number(o.get("price")) or o["price"] <= 0:
        errors.append("price must be a number above 0")
    if not is_number(o.get("quantity")) or o["quantity"] < 0 or o["quantity"] != int(o["quantity"]):
        errors.append("quantity must be a whole number, 0 or more")
    lo, hi = o.get("min_dispatch_in_days"), o.get("max_dispatch_in_days")
    if not (isinstance(lo, int) and isinstance(hi, int) and 0 <= lo <= hi):
        errors.append("min_dispatch_in_days and max_dispatch_in_days must be days, min not above max")
    if not o.get("shipping_profile"):
        errors.append("shipping_profile is missing")
    if o.get("listing_type") != "F":
        errors.append("listing_type must be F")
    return errors


def merge_offer(listed, offer):
    """An offer for a listed article may leave the price (0) and the shipping profile (none) as they are listed."""
    if not (isinstance(listed, dict) and isinstance(offer, dict)):
        return offer
    merged = dict(offer)
    for key in ("price", "shipping_profile"):
        if not merged.get(key) or (is_number(merged[key]) and merged[key] <= 0):
            merged[key] = listed.get(key)
    return merged


def check_ware(w):
    errors = []
    if not isinstance(w, dict):
        return ["a ware is not a JSON object"]
    for key in ("title", "package_1_sku", "package_1_eancode"):
        if not (isinstance(w.get(key), str) and w[key].strip()):
            errors.append(key + " is missing")
    if w.get("package_1_eancode") and not str(w["package_1_eancode"]).isdigit():
        errors.append("package_1_eancode must be digits")
    return errors


def shipping_classes():
    codes = sorted({l["shipping_profile"] for l in STATE["listings"].values() if l.get("shipping_profile")})
    return [{"code": c, "error": None} for c in codes] or [{"code": None, "error": "No shipping class is set up"}]


def parse_since(text):
    for fmt in ("%Y-%m-%dT%H:%M:%S%z", "%Y-%m-%dT%H:%M:%S"):
        try:
            since = datetime.datetime.strptime(text, fmt)
            return since if since.tzinfo else since.replace(tzinfo=datetime.timezone.utc)
        except ValueError:
            pass
    return None


def place_order(body):
    errors = []
    items = body.get("items") if isinstance(body, dict) else None
    if not isinstance(items, list) or not items:
        return None, ["items are missing"]
    for key in ("full_name", "payment_method", "delivery_speed"):
        if not body.get(key):
            errors.append(key + " is missing")
    address = body.get("address") or {}
    for key in ("street", "zip", "city", "country"):
        if not address.get(key):
            errors.append("address." + key + " is missing")
    buyer = body.get("buyer") or {}
    if not buyer.get("email"):
        errors.append("buyer.email is missing")
    products = []
    for item in items:
        listing = STATE["listings"].get(str(item.get("sku")))
        quantity = item.get("quantity", 1)
        if listing is None or not listing.get("active"):
            errors.append("article %s is not listed" % item.get("sku"))
        elif not isinstance(quantity, int) or quantity < 1 or quantity > listing["quantity"]:
            errors.append("article %s: %s not in stock" % (item.get("sku"), quantity))
        else:
            ware = STATE["wares"].get(listing["sku"], {})
            for _ in range(quantity):
                products.append({"sku": listing["sku"], "ean": ware.get("package_1_eancode", ""),
                                 "price": "%.2f" % listing["price"], "desc": ware.get("title", listing["sku"])})
    if errors:
        return None, errors
    for item in items:
        STATE["listings"][str(item["sku"])]["quantity"] -= item.get("quantity", 1)
    order_id = "M%06d" % STATE["next_order"]
    STATE["next_order"] += 1
    gross = sum(float(p["price"]) for p in products)
    created = now()
    order = {
        "id": order_id, "state": "paid", "products": products,
        "affiliate_fee": round(gross * 0.1, 2), "gross_amount": "%.2f" % gross,
        "net_amount": "%.2f" % (gross / 1.19), "payment_fee": "0.00",
        "payment_method": {"name": body["payment_method"]},
        "properties": {"payment_transaction_id": "T" + order_id, "company": address.get("company", ""),
                       "main_order_number": order_id},
        "carrier": body.get("carrier"), "delivery_speed": {"name": body["delivery_speed"]},
        "max_delivery_date": (created + datetime.timedelta(days=5)).isoformat(),
        "full_name": body["full_name"],
        "address": {k: address.get(k, "") for k in ("street", "line_two", "zip", "city", "country")},
        "buyer": {"id_buyer": buyer.get("id_buyer", 0), "email": buyer["email"]},
        "created_at": created.isoformat(),
        "units": [{"number": "%s-%d" % (order_id, n + 1), "order_fulfillment_status": "open", "sku": p["sku"]}
                  for n, p in enumerate(products)],
    }
    STATE["orders"][order_id] = order
    return order, None


def public_order(order):
    return {k: v for k, v in order.items() if k != "units"}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, fmt, *args):
        sys.stderr.write("hitmeister stand-in: " + (fmt % args) + "\n")

    def answer(self, status, body=None):
        data = b"" if body is None else json.dumps(body, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        if body is not None:
            self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(data)
        self.close_connection = True

    def read_body(self):
        length = int(self.headers.get("Content-Length") or 0)
        text = self.rfile.read(length).decode("utf-8") if length else ""
        if not text:
            return None, None
        try:
            return json.loads(text), None
        except ValueError:
            return text, None

    def route(self, method):
        url = urlparse(self.path)
        path = url.path.rstrip("/")
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        body, _ = self.read_body() if method in ("POST", "PUT") else (None, None)
        parts = [p for p in path.split("/") if p]
        with LOCK:
            status, answer = self.handle_request(method, parts, query, body)
            if method != "GET":
                save_state()
        self.answer(status, answer)

    def handle_request(self, method, parts, query, body):
        if method == "GET" and parts == ["_standin", "state"]:
            return 200, STATE
        if method == "POST" and parts == ["_standin", "orders"]:
            order, errors = place_order(body)
            return (201, public_order(order)) if order else (422, {"errors": [{"code": "invalid", "message": e} for e in errors]})
        if method == "GET" and parts == ["sellerartefacts"]:
            auth = self.headers.get("Authorization") or ""
            if not auth.startswith("Basic ") or ":" not in base64.b64decode(auth[6:] + "==").decode("utf-8", "replace"):
                return 401, error("unauthorized", "Basic authorization with client and secret key required")
            eans = set((query.get("eancode") or "").split())
            return 200, [dict(l, ean=w["package_1_eancode"]) for sku, l in STATE["listings"].items()
                         for w in [STATE["wares"].get(sku, {})] if w.get("package_1_eancode") in eans]
        if method == "GET" and parts in (["sellerartefacts", "shippingclasses"], ["shippingclasses"]):
            return 200, shipping_classes()
        if len(parts) == 3 and parts[:2] == ["listing", "set"]:
            sku = parts[2]
            if method == "POST":
                offer = merge_offer(STATE["listings"].get(sku), body)
                problems = check_offer(sku, offer)
                if problems:
                    return 422, {"errors": [{"code": "invalid_offer", "message": p} for p in problems]}
                STATE["listings"][sku] = dict(offer, sku=sku, updated=now().isoformat())
                return 200, None
            if method == "DELETE":
                if STATE["listings"].pop(sku, None) is None:
                    return 404, error("not_found", "no listing for " + sku)
                return 200, None
        if method == "POST" and parts == ["wares"]:
            if not isinstance(body, list) or not body:
                return 422, error("invalid_wares", "a JSON array of wares is required")
            problems = [p for w in body for p in check_ware(w)]
            if problems:
                return 422, {"errors": [{"code": "invalid_ware", "message": p} for p in problems]}
            for w in body:
                STATE["wares"][w["package_1_sku"]] = w
            return 201, {"wares": body}
        if method == "GET" and parts == ["orders"]:
            since = parse_since(query.get("since", ""))
            if since is None:
                return 400, error("invalid_since", "since must be yyyy-MM-ddTHH:mm:ss+zzzz")
            limit = int(query.get("limit") or 50)
            found = sorted((o for o in STATE["orders"].values()
                            if datetime.datetime.fromisoformat(o["created_at"]) >= since), key=lambda o: o["created_at"])
            return 200, {"orders": [{"id": o["id"]} for o in found[:limit]]}
        if method == "GET" and parts == ["orders", "optimized"]:
            numbers = [n for n in (query.get("order_number") or "").split("|") if n]
            if not numbers:
                return 400, error("invalid_order_number", "order_number is required")
            return 200, {n: [{"number": u["number"], "order_fulfillment_status": u["order_fulfillment_status"]}
                             for u in STATE["orders"][n]["units"]] for n in dict.fromkeys(numbers) if n in STATE["orders"]}
        if method == "GET" and len(parts) == 2 and parts[0] == "orders":
            order = STATE["orders"].get(parts[1])
            return (200, {"orders": [public_order(order)]}) if order else (404, error("not_found", "no order " + parts[1]))
        if method == "GET" and parts == ["shipment", "shipment", "get"]:
            for s in STATE["shipments"]:
                if s["order_number"] == query.get("order_number") and s["order_unit_number"] == query.get("order_unit_number"):
                    return 200, {"success": True, "shipment": s}
            return 404, error("not_found", "no shipment for this order unit")
        if method == "POST" and parts == ["shipment", "set"]:
            return self.set_shipment(body)
        if method == "POST" and len(parts) == 5 and parts[0] == "orders" and parts[3:] == ["status", "send"]:
            order = STATE["orders"].get(parts[1])
            unit = next((u for u in (order or {}).get("units", []) if u["number"] == parts[2]), None)
            if unit is None:
                return 404, error("not_found", "no order unit %s/%s" % (parts[1], parts[2]))
            unit["order_fulfillment_status"] = "sent"
            unit["email_customer"] = (urlparse(self.path).query.find("email_customer=true") >= 0)
            if all(u["order_fulfillment_status"] == "sent" for u in order["units"]):
                order["state"] = "sent"
            return 200, {"order_unit": unit}
        return 404, error("not_found", "%s /%s is not part of the API" % (method, "/".join(parts)))

    def set_shipment(self, body):
        if isinstance(body, str):
            form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        elif isinstance(body, dict):
            form = body
        else:
            return 422, error("invalid_shipment", "form data or a JSON object is required")
        problems = []
        order = STATE["orders"].get(form.get("order_number", ""))
        unit = next((u for u in (order or {}).get("units", []) if u["number"] == form.get("order_unit_number")), None)
        if unit is None:
            problems.append("unknown order unit %s/%s" % (form.get("order_number"), form.get("order_unit_number")))
        if not (form.get("tracking_number") or "").isalnum() or not 8 <= len(form["tracking_number"]) <= 35:
            problems.append("tracking_number must be 8 to 35 letters or digits")
        if form.get("shipping_service_key") not in SHIPPING_SERVICES:
            problems.append("shipping_service_key must be one of " + ", ".join(sorted(SHIPPING_SERVICES)))
        if problems:
            return 422, {"errors": [{"code": "invalid_shipment", "message": p} for p in problems]}
        shipment = {k: form.get(k) for k in ("order_number", "order_unit_number", "tracking_number",
                                             "shipping_service_key", "shipping_method_key", "comment")}
        shipment["created"] = now().isoformat()
        STATE["shipments"].append(shipment)
        return 201, {"shipment": shipment}

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")

    def do_DELETE(self):
        self.route("DELETE")


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    sys.stderr.write("hitmeister stand-in on http://127.0.0.1:%d, data in %s\n" % (PORT, DATA_DIR))
    server.serve_forever()
