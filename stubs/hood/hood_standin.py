# Stand-in for Hood's API (the address the requests name: http://api.hood.de/api.php) as Hood's request classes
# (007_Marketplace/src/Marketplace/Hood/Requests, Marketplace/Requests) and the HoodConnector send to it. Not the real
# service: a small server on 127.0.0.1 written from those requests, keeping what it is sent in a JSON file.
"""Usage: HOOD_ACCOUNTS=user:password[,user:password] python3 hood_standin.py [port=8785] [data_dir]

Every request is an XML POST (Content-Type text/xml, SOAPAction http://api.hood.de/api.php) of the "request" envelope:
  <request><requesttype>functioncall</requesttype><functionality>F</functionality><userid/><licence/><authsession/>...
A login not in HOOD_ACCOUNTS is refused with HTTP 403; a body that is no such request with HTTP 400. Answers are
  <response><ResponseMessage><Status>OK|ERROR</Status></ResponseMessage>[<ErrorText/><errortype/>] ...</response>
Functions (per seller):
  SetAuction         <Auction><Article><MPN/><IfIsSoldOut/><Category/>, flags, payment, productOption...</Article>...
                     -> puts up (or changes) the auction of each MPN; a new one has nothing to sell until its status is set
  GetAuctionList     <filter><page/><auction_status/><auction_id/><item_number/></filter>
                     -> <page/><pages/><auctions><auction><MPN/><ITEMNUMBER/><AUCTION_ID/><AUCTION_STATUS/>
                        <AUCTION_LIST_MODE/></auction>...</auctions> (50 a page)
  SetAuctionStatus   <Auction><Article><MPN/><PRICE_PER_UNIT/><QUANTITY_TO_SELL/></Article></Auction>
                     -> <Index>0</Index><MPN/><AUCTION_ID/><AUCTION_STARTTIME/><AUCTION_ENDTIME/>; quantity 0 ends the
                        auction, price 0 keeps its price; an unknown MPN, or something to sell at no price, is refused
  orderList          <filter><date_from>yyyy-MM-dd</date_from><order_id/></filter>
                     -> <orders><order><orderID/><date/><status/><buyer>...</buyer><items><item><MPN/><prodName/>
                        <quantity/><price/></item></items></order>...</orders>
  updateOrderStatus  <order><orderID/>[<paid>true</paid>][<shipped>true</shipped><trackingCode/><carrier/>]
                     [<cancelled>true</cancelled>]</order> -> OK; an unknown order or carrier is refused
Buyer side (the stand-in's own, in place of Hood's customers):
  POST /_standin/orders {"user", "buyer": {"firstName", "lastName", "email", "address", "zip", "city"},
                         "items": [{"MPN", "quantity"}]} -> 201 the order; 422 for auctions not running or short of stock
  GET  /_standin/state  -> everything kept, per seller
"""
import datetime, json, os, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8785
DATA_DIR = (sys.argv[2] if len(sys.argv) > 2 else os.environ.get("HOOD_DATA_DIR")
            or os.path.join(os.path.dirname(os.path.abspath(__file__)), "data"))
STATE_FILE = os.path.join(DATA_DIR, "state.json")
ACCOUNTS = dict(a.split(":", 1) for a in os.environ.get("HOOD_ACCOUNTS", "").split(",") if ":" in a)
SOAP_ACTION = "http://api.hood.de/api.php"
CARRIERS = {"DHL", "DPD", "DROPS", "GEL", "GLS", "HERMES", "UPS", "Sonstige", "Gel de Express"}
PAGE_SIZE = 50
LOCK = threading.Lock()


def load_state():
    os.makedirs(DATA_DIR, exist_ok=True)
    ignore = os.path.join(DATA_DIR, ".gitignore")
    if not os.path.exists(ignore):
        with open(ignore, "w") as f:
            f.write("*\n")
    if os.path.exists(STATE_FILE):
        with open(STATE_FILE, encoding="utf-8") as f:
            return json.load(f)
    return {"sellers": {}, "next_auction": 1000, "next_order": 1}


STATE = load_state()


def save_state():
    tmp = STATE_FILE + ".tmp"
    with open(tmp, "w", encoding="utf-8") as f:
        json.dump(STATE, f, indent=2, ensure_ascii=False)
    os.replace(tmp, STATE_FILE)


def seller(user):
    return STATE["sellers"].setdefault(user, {"auctions": {}, "orders": {}})


def now():
    return datetime.datetime.now().strftime("%Y-%m-%dT%H:%M:%S")


class Refused(Exception):
    def __init__(self, errortype, text):
        super().__init__(text)
        self.errortype, self.text = errortype, text


def text(node, path, default=None):
    found = node.find(path) if node is not None else None
    return found.text.strip() if found is not None and found.text is not None else default


def quantity(value):
    """QUANTITY_TO_SELL as .NET's "N" format writes it: two decimals, group separators of the culture."""
    digits = "".join(c for c in (value or "") if c.isdigit())
    if not digits:
        raise Refused("invalid_value", "QUANTITY_TO_SELL is no number: %r" % value)
    return int(digits) // 100 if len(value.strip()) > 3 and not value.strip()[-3].isdigit() else int(digits)


def price(value):
    try:
        return float((value or "").replace(",", "."))
    except ValueError:
        raise Refused("invalid_value", "PRICE_PER_UNIT is no number: %r" % value)


def elements(name, fields):
    return "".join("<%s>%s</%s>" % (k, escape(str(v if v is not None else "")), k) for k, v in fields) if name is None else \
        "<%s>%s</%s>" % (name, elements(None, fields), name)


def set_auction(s, request):
    articles = request.findall("Auction/Article")
    if not articles:
        raise Refused("missing_argument", "SetAuction without an Article")
    out = []
    for article in articles:
        mpn = text(article, "MPN")
        if not mpn:
            raise Refused("missing_argument", "Article without MPN")
        auction = s["auctions"].get(mpn)
        if auction is None:
            auction = s["auctions"][mpn] = {"MPN": mpn, "AUCTION_ID": str(STATE["next_auction"]), "quantity": 0,
                                            "price": 0.0, "AUCTION_STARTTIME": now()}
            STATE["next_auction"] += 1
        auction.update({
            "AUCTION_STATUS": "running", "AUCTION_ENDTIME": None, "ITEMNUMBER": mpn,
            "AUCTION_LIST_MODE": "shop", "IfIsSoldOut": text(article, "IfIsSoldOut"),
            "Category": text(article, "Category"), "Category2": text(article, "Category2"),
            "options": sorted({c.tag for c in article if (c.text or "").strip() == "true"}),
            "productOptions": [{"option": o.text, "price": p.text, "quantity": q.text, "itemNumber": n.text}
                               for o, p, q, n in zip(article.findall("productOption"), article.findall("optionPrice"),
                                                     article.findall("optionQuantity"), article.findall("optionItemNumber"))],
        })
        out.append(elements("auction", [("MPN", mpn), ("AUCTION_ID", auction["AUCTION_ID"])]))
    return "<auctions>%s</auctions>" % "".join(out)


def get_auction_list(s, request):
    f = request.find("filter")
    wanted = [a for a in sorted(s["auctions"].values(), key=lambda a: int(a["AUCTION_ID"]))
              if (text(f, "auction_status") in (None, a["AUCTION_STATUS"]))
              and (text(f, "auction_id") in (None, a["AUCTION_ID"]))
              and (text(f, "item_number") in (None, a["ITEMNUMBER"]))]
    page = int(text(f, "page", "1"))
    pages = max(1, (len(wanted) + PAGE_SIZE - 1) // PAGE_SIZE)
    shown = wanted[(page - 1) * PAGE_SIZE:page * PAGE_SIZE]
    return "<page>%d</page><pages>%d</pages><auctions>%s</auctions>" % (page, pages, "".join(
        elements("auction", [(k, a[k]) for k in ("MPN", "ITEMNUMBER", "AUCTION_ID", "AUCTION_STATUS", "AUCTION_LIST_MODE")])
        for a in shown))


def set_auction_status(s, request):
    article = request.find("Auction/Article")
    mpn = text(article, "MPN")
    auction = s["auctions"].get(mpn or "")
    if auction is None:
        raise Refused("wrong_argument", "No auction of MPN %r" % mpn)
    count, each = quantity(text(article, "QUANTITY_TO_SELL")), price(text(article, "PRICE_PER_UNIT"))
    if count == 0:
        auction.update({"quantity": 0, "AUCTION_STATUS": "ended", "AUCTION_ENDTIME": now()})
    elif each <= 0 and auction["price"] <= 0:
        raise Refused("invalid_value", "PRICE_PER_UNIT must be above 0 for %s to sell" % count)
    else:
        auction.update({"quantity": count, "price": each if each > 0 else auction["price"], "AUCTION_STATUS": "running",
                        "AUCTION_ENDTIME": None})
    return "<Index>0</Index>" + elements(None, [("MPN", mpn), ("AUCTION_ID", auction["AUCTION_ID"]),
                                                ("AUCTION_STARTTIME", auction["AUCTION_STARTTIME"]),
                                                ("AUCTION_ENDTIME", auction["AUCTION_ENDTIME"])])


def order_xml(o):
    return "<order>%s%s<items>%s</items></order>" % (
        elements(None, [("orderID", o["orderID"]), ("date", o["date"]), ("status", o["status"])]),
        elements("buyer", list(o["buyer"].items())),
        "".join(elements("item", [(k, i[k]) for k in ("MPN", "prodName", "quantity", "price")]) for i in o["items"]))


def order_list(s, request):
    f = request.find("filter")
    since, order_id = text(f, "date_from", ""), text(f, "order_id")
    return "<orders>%s</orders>" % "".join(order_xml(o) for o in s["orders"].values()
                                           if o["date"][:10] >= since and order_id in (None, o["orderID"]))


def update_order_status(s, request):
    order_node = request.find("order")
    order = s["orders"].get(text(order_node, "orderID", ""))
    if order is None:
        raise Refused("wrong_argument", "No order %r" % text(order_node, "orderID"))
    if text(order_node, "shipped") == "true":
        carrier = text(order_node, "carrier", "")
        if carrier not in CARRIERS:
            raise Refused("invalid_value", "Unknown carrier %r (known: %s)" % (carrier, ", ".join(sorted(CARRIERS))))
        order.update({"status": "shipped", "trackingCode": text(order_node, "trackingCode", ""), "carrier": carrier,
                      "shipped": now()})
    if text(order_node, "paid") == "true":
        order["paid"] = now()
    if text(order_node, "cancelled") == "true":
        order["status"] = "cancelled"
    return ""


FUNCTIONS = {"SetAuction": set_auction, "GetAuctionList": get_auction_list, "SetAuctionStatus": set_auction_status,
             "orderList": order_list, "updateOrderStatus": update_order_status}


def place_order(body):
    s = STATE["sellers"].get(body.get("user", ""))
    if s is None:
        raise Refused("wrong_argument", "No seller %r" % body.get("user"))
    items = []
    for item in body.get("items", []):
        auction = s["auctions"].get(item.get("MPN", ""))
        count = int(item.get("quantity", 1))
        if auction is None or auction["AUCTION_STATUS"] != "running" or auction["quantity"] < count:
            raise Refused("invalid_value", "Auction %r is not running or has fewer than %d" % (item.get("MPN"), count))
        items.append((auction, count))
    if not items:
        raise Refused("missing_argument", "An order needs items")
    order = {"orderID": str(STATE["next_order"]), "date": now(), "status": "new", "buyer": body.get("buyer", {}),
             "items": [{"MPN": a["MPN"], "prodName": a["MPN"], "quantity": c, "price": "%.2f" % a["price"]} for a, c in items]}
    STATE["next_order"] += 1
    for auction, count in items:
        auction["quantity"] -= count
        if auction["quantity"] == 0:
            auction.update({"AUCTION_STATUS": "ended", "AUCTION_ENDTIME": now()})
    s["orders"][order["orderID"]] = order
    return order


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, body, content_type="text/xml; charset=utf-8"):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def answer(self, status, ok, inner="", errortype=None, error=None):
        head = elements("ResponseMessage", [("Status", "OK" if ok else "ERROR")])
        if not ok:
            head += elements(None, [("errortype", errortype), ("ErrorText", error)])
        self.reply(status, '<?xml version="1.0" encoding="UTF-8"?><response>%s%s</response>' % (head, inner))

    def do_GET(self):
        if self.path == "/_standin/state":
            with LOCK:
                self.reply(200, json.dumps(STATE, indent=2, ensure_ascii=False), "application/json")
        else:
            self.reply(404, "not found", "text/plain")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if self.path == "/_standin/orders":
            try:
                with LOCK:
                    order = place_order(json.loads(body or b"{}"))
                    save_state()
                self.reply(201, json.dumps(order, ensure_ascii=False), "application/json")
            except Refused as e:
                self.reply(422, json.dumps({"errortype": e.errortype, "ErrorText": e.text}), "application/json")
            return
        if not (self.headers.get("Content-Type") or "").startswith("text/xml") or self.headers.get("SOAPAction") != SOAP_ACTION:
            self.reply(400, "expected a text/xml POST with SOAPAction " + SOAP_ACTION, "text/plain")
            return
        try:
            request = ET.fromstring(body)
        except ET.ParseError as e:
            self.answer(400, False, errortype="faulty_xml", error=str(e))
            return
        if request.tag != "request" or text(request, "requesttype") != "functioncall":
            self.answer(400, False, errortype="faulty_xml", error="not a functioncall request")
            return
        user, password = text(request, "userid", ""), text(request, "authsession", "")
        if ACCOUNTS.get(user) is None or ACCOUNTS[user] != password:
            self.answer(403, False, errortype="invalid_userauth", error="Unknown user or wrong password: %r" % user)
            return
        function = FUNCTIONS.get(text(request, "functionality", ""))
        if function is None:
            self.answer(200, False, errortype="function_missing", error="Unknown function %r" % text(request, "functionality"))
            return
        try:
            with LOCK:
                inner = function(seller(user), request)
                save_state()
            self.answer(200, True, inner)
        except Refused as e:
            self.answer(200, False, errortype=e.errortype, error=e.text)

    def log_message(self, fmt, *args):
        sys.stderr.write("hood stand-in: " + (fmt % args) + "\n")


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    sys.stderr.write("hood stand-in on http://127.0.0.1:%d/api.php, data in %s\n" % (PORT, DATA_DIR))
    server.serve_forever()
