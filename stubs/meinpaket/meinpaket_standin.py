# Stand-in for MeinPaket's XML interface ("dietmar" 1.0: product downloads and uploads) as the MeinPaketConnector
# (007_Marketplace/src/Customers/Symelio/Source/Marketplace/MeinPaket/MeinPaketConnector.cs) posts to it. Not the
# real service: a small server on 127.0.0.1 written from the connector's requests, keeping what it is sent in a
# JSON file.
"""Usage: python3 meinpaket_standin.py [port=8780] [data_dir] [login:password]

Every request is an XML document POSTed to any path (the shop's SyncApiUrl/AsyncApiUrl, e.g. http://127.0.0.1:8780/sync):
  <downloadRequest>  with <getProductOffers/> (and <storeId>)  -> 200 <downloadResponse><productOffers> the offers held
  <uploadRequest>    with <offers><productOffer>…               -> 201 <uploadResponse>: the offers are kept (by productId),
                     with <deletions><productDeletion>…            deleted products are dropped; a <confirmation> per
                                                                    product taken, an <error> per product refused
                                                                    (an offer without productId or price, a deletion of a
                                                                    product not held)
  GET /_standin/state                                           -> everything kept: {"offers": {id: {...}}, "deleted": [...]}
A <header> with <login>/<password> must name the account (default login "standin", password "standin"), else
401. The connector sends no header (the first commit's Header(access) is empty), so requests without one are
taken for that account. A body that is not one of these documents is refused with 400.
"""
import json, os, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PRODUCTS = "http://www.meinpaket.de/xsd/dietmar/1.0/products"
COMMON = "http://www.meinpaket.de/xsd/dietmar/1.0/common"
P = "{%s}" % PRODUCTS
C = "{%s}" % COMMON
ET.register_namespace("", PRODUCTS)
ET.register_namespace("common", COMMON)

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8780
DATA_DIR = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
LOGIN, PASSWORD = (sys.argv[3] if len(sys.argv) > 3 else "standin:standin").split(":", 1)
STATE_FILE = os.path.join(DATA_DIR, "state.json")
LOCK = threading.Lock()


def load_state():
    os.makedirs(DATA_DIR, exist_ok=True)
    if os.path.exists(STATE_FILE):
        with open(STATE_FILE, encoding="utf-8") as f:
            return json.load(f)
    return {"offers": {}, "deleted": []}


STATE = load_state()


def save_state():
    tmp = STATE_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(STATE, f, indent=2, ensure_ascii=False)
    os.replace(tmp, STATE_FILE)


def text(element, path):
    found = element.find(path)
    return found.text.strip() if found is not None and found.text else None


def authorized(root):
    header = root.find(P + "header")
    if header is None:
        header = root.find(C + "header")
    if header is None:
        return True
    given = {child.tag.split("}")[-1]: (child.text or "").strip() for child in header}
    return given.get("login") == LOGIN and given.get("password") == PASSWORD


def offer_element(parent, offer):
    e = ET.SubElement(parent, P + "productOffer")
    ET.SubElement(e, C + "productId").text = offer["productId"]
    for key in ("price", "taxGroup", "availability", "deliverytime"):
        if offer.get(key) is not None:
            ET.SubElement(e, P + key).text = str(offer[key])
    return e


def download(root):
    answer = ET.Element(P + "downloadResponse")
    offers = ET.SubElement(answer, P + "productOffers")
    if root.find(P + "getProductOffers") is not None:
        for offer in STATE["offers"].values():
            offer_element(offers, offer)
    return 200, answer


def error(answer, code, message, kind, product_id):
    e = ET.SubElement(answer, P + "error")
    ET.SubElement(e, P + "errorCode").text = code
    ET.SubElement(e, P + "errorMessage").text = message
    ET.SubElement(ET.SubElement(e, P + kind), C + "productId").text = product_id or ""


def upload(root):
    answer = ET.Element(P + "uploadResponse")
    for o in root.iterfind(P + "offers/" + P + "productOffer"):
        offer = {"productId": text(o, C + "productId"), "price": text(o, P + "price"),
                 "taxGroup": text(o, P + "taxGroup"), "availability": text(o, P + "availability"),
                 "deliverytime": text(o, P + "deliverytime")}
        if not offer["productId"] or not offer["price"]:
            error(answer, "PRODUCT.1001", "productId and price are required", "productOffer", offer["productId"])
            continue
        STATE["offers"][offer["productId"]] = offer
        offer_element(ET.SubElement(answer, P + "confirmation"), offer)
    for d in root.iterfind(P + "deletions/" + P + "productDeletion"):
        product_id = text(d, C + "productId")
        if product_id not in STATE["offers"]:
            error(answer, "PRODUCT.1404", "product %s is not known" % product_id, "productDeletion", product_id)
            continue
        del STATE["offers"][product_id]
        STATE["deleted"].append(product_id)
        c = ET.SubElement(ET.SubElement(answer, P + "confirmation"), P + "productDeletion")
        ET.SubElement(c, C + "productId").text = product_id
    save_state()
    return 201, answer


class Handler(BaseHTTPRequestHandler):
    def log_message(self, fmt, *args):
        sys.stderr.write("meinpaket-standin: " + (fmt % args) + "\n")

    def answer(self, status, body, content_type="text/xml; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        if self.path == "/_standin/state":
            with LOCK:
                self.answer(200, json.dumps(STATE), "application/json")
        else:
            self.answer(404, "not found", "text/plain")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        try:
            root = ET.fromstring(body.decode("utf-8"))
        except (ET.ParseError, UnicodeDecodeError) as e:
            return self.answer(400, "malformed XML: %s" % e, "text/plain")
        if not authorized(root):
            return self.answer(401, "login refused", "text/plain")
        with LOCK:
            if root.tag == P + "downloadRequest":
                status, document = download(root)
            elif root.tag == P + "uploadRequest":
                status, document = upload(root)
            else:
                return self.answer(400, "unknown request %s" % root.tag, "text/plain")
        self.answer(status, ET.tostring(document, encoding="unicode"))


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
