# Stand-in for the DaWanda REST/XML API v2 (https://api.dawanda.com/v2/) as the DaWandaConnector
# (007_Marketplace/src/Marketplace/DaWanda/DaWandaConnector.cs) calls it. Not the real service: a small server on
# 127.0.0.1 written from the connector's requests, keeping what it is sent in a JSON file.
"""Usage: python3 dawanda_standin.py [port=8790] [data_dir] [provider_key=standin-provider-key]

Every request under /v2/ needs the header X-DaWanda-Key with the provider key (else 401, <errors><error>DENY …) and
Accept: application/vnd.dawanda.v2+xml (else 406). Seller API (the shop's ApiUrl is http://127.0.0.1:<port>/v2/):
  POST   /v2/shops/<api key>/items?login=&password=  <new_item><item><sku>…  -> 201 <item>; 422 without sku, login or password
  PUT    /v2/items/<sku>                  <update_item><item>…            -> 200 <item>; 404 when not held
  DELETE /v2/items/<sku>                                                  -> 200 <item>; 404 <errors><error>Item not found
  GET    /v2/orders?page=<n>              -> <response><page/><page_count/><orders><order><id/><state/>… (10 a page)
  GET    /v2/orders/<id>[?show=order_comments] -> <order> with buyer, shipping_address, items (and comments); 404
  PUT    /v2/orders/<id>/mark_shipped     <shipment><tracking_code/><shipping_partner/><sent_at/> -> 200 <order>;
                                          404 when unknown, 422 when already shipped
  POST   /v2/orders/<id>/comments         <payload><order><comments><comment><text/><user/>   -> 201
  GET    /v2/shipping_profiles, /v2/shop_categories[.xml] -> what the stand-in holds of them (none at first)
Buyer side (the stand-in's own, in place of DaWanda's customers):
  POST   /_standin/orders  JSON {"buyer": {"email"}, "shipping_address": {"firstname", "lastname", "street", "zip",
                           "city", "country"}, "items": [{"sku", "quantity"}]} -> 201 {"id"}; 422 for items not held
  GET    /_standin/state   -> everything kept (items, orders)
"""
import datetime, json, os, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8790
DATA_DIR = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
PROVIDER_KEY = sys.argv[3] if len(sys.argv) > 3 else "standin-provider-key"
API_VERSION = "application/vnd.dawanda.v2+xml"
STATE_FILE = os.path.join(DATA_DIR, "state.json")
LOCK = threading.Lock()
PAGE_SIZE = 10


def load_state():
    os.makedirs(DATA_DIR, exist_ok=True)
    if os.path.exists(STATE_FILE):
        with open(STATE_FILE, encoding="utf-8") as f:
            return json.load(f)
    return {"items": {}, "orders": {}, "shipping_profiles": [], "shop_categories": [], "next_order": 1000001}


STATE = load_state()


def save_state():
    tmp = STATE_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(STATE, f, indent=2, ensure_ascii=False)
    os.replace(tmp, STATE_FILE)


def errors(*messages):
    root = ET.Element("errors")
    for m in messages:
        ET.SubElement(root, "error").text = m
    return root


def element(name, values):
    e = ET.Element(name)
    for key, value in values.items():
        if isinstance(value, dict):
            e.append(element(key, value))
        elif isinstance(value, list):
            holder = ET.SubElement(e, key)
            for v in value:
                holder.append(element(key[:-1], v))
        elif value is not None:
            ET.SubElement(e, key).text = str(value)
    return e


def item_of(document):
    item = document.find("item") if document.tag != "item" else document
    if item is None:
        return None
    return {child.tag: (child.text or "").strip() for child in item if len(child) == 0}


def order_summary(order):
    return {"id": order["id"], "state": order["state"]}


class Handler(BaseHTTPRequestHandler):
    def log_message(self, fmt, *args):
        sys.stderr.write("dawanda-standin: " + (fmt % args) + "\n")

    def answer(self, status, body, content_type=API_VERSION):
        data = ('<?xml version="1.0" encoding="UTF-8"?>' + ET.tostring(body, encoding="unicode") if isinstance(body, ET.Element) else body or "").encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8")

    def route(self, method):
        url = urlparse(self.path)
        parts = [p for p in url.path.split("/") if p]
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        body = self.body()
        with LOCK:
            if parts[:1] == ["_standin"]:
                return self.standin(method, parts[1:], body)
            if parts[:1] != ["v2"]:
                return self.answer(404, errors("not found"))
            if self.headers.get("X-DaWanda-Key") != PROVIDER_KEY:
                return self.answer(401, errors("DENY: unknown provider key"))
            if self.headers.get("Accept") != API_VERSION:
                return self.answer(406, errors("Accept must be " + API_VERSION))
            try:
                document = ET.fromstring(body) if body.strip() else None
            except ET.ParseError as e:
                return self.answer(400, errors("malformed XML: %s" % e))
            self.api(method, parts[1:], query, document)

    def api(self, method, parts, query, document):
        if method == "POST" and len(parts) == 3 and parts[0] == "shops" and parts[2] == "items":
            item = item_of(document) if document is not None else None
            if not item or not item.get("sku"):
                return self.answer(422, errors("sku is required"))
            if not query.get("login") or not query.get("password"):
                return self.answer(422, errors("login and password are required"))
            item["shop"] = parts[1]
            STATE["items"][item["sku"]] = item
            save_state()
            return self.answer(201, element("item", item))
        if parts[:1] == ["items"] and len(parts) == 2:
            sku = parts[1]
            if sku not in STATE["items"]:
                return self.answer(404, errors("Item not found"))
            if method == "DELETE":
                item = STATE["items"].pop(sku)
                save_state()
                return self.answer(200, element("item", item))
            if method == "PUT":
                STATE["items"][sku].update(item_of(document) or {} if document is not None else {})
                save_state()
                return self.answer(200, element("item", STATE["items"][sku]))
        if method == "GET" and parts == ["orders"]:
            orders = sorted(STATE["orders"].values(), key=lambda o: o["id"])
            page = max(1, int(query.get("page", "1")))
            page_count = max(1, (len(orders) + PAGE_SIZE - 1) // PAGE_SIZE)
            shown = orders[(page - 1) * PAGE_SIZE:page * PAGE_SIZE]
            root = ET.Element("response")
            ET.SubElement(root, "page").text = str(page)
            ET.SubElement(root, "page_count").text = str(page_count)
            holder = ET.SubElement(root, "orders")
            for order in shown:
                holder.append(element("order", order_summary(order)))
            return self.answer(200, root)
        if parts[:1] == ["orders"] and len(parts) >= 2:
            order = STATE["orders"].get(parts[1])
            if order is None:
                return self.answer(404, errors("Order not found"))
            if method == "GET" and len(parts) == 2:
                shown = {k: v for k, v in order.items() if k != "comments" or query.get("show") == "order_comments"}
                return self.answer(200, element("order", shown))
            if method == "PUT" and parts[2:] == ["mark_shipped"]:
                if order["state"] == "shipped":
                    return self.answer(422, errors("Order is already shipped"))
                order["state"] = "shipped"
                order["shipment"] = {child.tag: (child.text or "") for child in document} if document is not None else {}
                save_state()
                return self.answer(200, element("order", order_summary(order)))
            if method == "POST" and parts[2:] == ["comments"]:
                comment = document.find(".//comment") if document is not None else None
                if comment is None:
                    return self.answer(422, errors("comment is required"))
                order.setdefault("comments", []).append({"text": comment.findtext("text"), "user": comment.findtext("user"),
                                                         "created_at": datetime.datetime.now().strftime("%Y-%m-%d %H:%M")})
                save_state()
                return self.answer(201, element("order", order_summary(order)))
        if method == "GET" and parts == ["shipping_profiles"]:
            return self.answer(200, element("profiles", {"profiles": STATE["shipping_profiles"]}).find("profiles"))
        if method == "GET" and parts in (["shop_categories"], ["shop_categories.xml"]):
            root = ET.Element("shop_categories")
            for c in STATE["shop_categories"]:
                root.append(element("shop_category", c))
            return self.answer(200, root)
        return self.answer(404, errors("not found"))

    def standin(self, method, parts, body):
        if method == "GET" and parts == ["state"]:
            return self.answer(200, json.dumps(STATE), "application/json")
        if method == "POST" and parts == ["orders"]:
            order = json.loads(body)
            missing = [i.get("sku") for i in order.get("items", []) if i.get("sku") not in STATE["items"]]
            if not order.get("items") or missing:
                return self.answer(422, json.dumps({"errors": ["items not held: %s" % missing]}), "application/json")
            order_id = str(STATE["next_order"])
            STATE["next_order"] += 1
            STATE["orders"][order_id] = {
                "id": order_id, "state": "paid", "created_at": datetime.datetime.now().isoformat(timespec="seconds"),
                "buyer": order.get("buyer", {}), "shipping_address": order.get("shipping_address", {}),
                "items": [{"sku": i["sku"], "title": STATE["items"][i["sku"]].get("label") or i["sku"],
                           "quantity": i.get("quantity", 1), "price": STATE["items"][i["sku"]].get("price", "0").split(" ")[0]}
                          for i in order["items"]]}
            save_state()
            return self.answer(201, json.dumps({"id": order_id}), "application/json")
        return self.answer(404, json.dumps({"errors": ["not found"]}), "application/json")

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")

    def do_PUT(self):
        self.route("PUT")

    def do_DELETE(self):
        self.route("DELETE")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
