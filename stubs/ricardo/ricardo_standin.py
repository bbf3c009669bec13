#!/usr/bin/env python3
"""Stand-in for Ricardo's web services (ricardo.ch), the SOAP services the Ricardo connector's helper calls.

Written from the requests the helper sends (WCF BasicHttpBinding, SOAP 1.1, data contracts of namespace
http://ricardo.contracts, the operation in the SOAPAction header), each service at /<Service>.svc:
- SecurityService: CreateAntiforgeryToken (a partner key is needed: the empty Guid is refused) gives an antiforgery
  token; Login gives the seller a token credential (valid one hour) when login and password are a seller's
  (RICARDO_SELLERS="login:password,..."); any other login is refused with error 401.
- SellService: InsertArticle puts an article up (it needs a title and an antiforgery token the stand-in gave),
  UpdateArticle changes one of the seller's open articles, CloseArticle ends one.
- SellerAccountService: GetOpenArticles lists the seller's open articles (paged; ArticleIdFilter), GetSoldArticles
  the seller's sales (MinimumEndDate, ArticleIdFilter, paged).
Sell and SellerAccount need the token credential in the HTTP header Authorization ("Bearer <key>" or "<key>"); a
request without a valid one is refused with error 401. A refused request is a SOAP fault (s:Client) with the
error in a BusinessFault detail {ErrorCode (401, 400), Message}.
- POST /_standin/purchase {"article_id": n, "buyer": {...}, "paid": true, "payment_method_id": 1, "quantity": 1}:
  a buyer buys an open article (the side of the marketplace the connector does not see); the article is sold.
- POST /_standin/cancel {"article_id": n, "by": "buyer"}: the sale of the article is cancelled (SaleState 1 by the
  buyer, 2 by the platform's operator, 3 by the seller).
- GET /_standin/state: everything the stand-in holds (articles with what was sent for them, sales, tokens,
  requests), as JSON.

Usage: RICARDO_SELLERS=login:password python3 ricardo_standin.py [port=8795] [state file]; it listens on 127.0.0.1
only. With a state file, what it holds survives a restart.
"""
import json
import os
import sys
import threading
import uuid
import xml.etree.ElementTree as ET
from datetime import datetime, timedelta
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
NS = "http://ricardo.contracts"
PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8795
STATE_FILE = sys.argv[2] if len(sys.argv) > 2 else None
SELLERS = dict(s.split(":", 1) for s in os.environ.get("RICARDO_SELLERS", "").split(",") if ":" in s)
LOCK = threading.Lock()
STATE = {"next_article": 100000, "next_transaction": 500, "articles": {}, "sales": [], "tokens": {},
         "antiforgery": [], "requests": []}
if STATE_FILE and os.path.exists(STATE_FILE):
    with open(STATE_FILE) as f:
        STATE = json.load(f)


class Refused(Exception):
    def __init__(self, code, message):
        super().__init__(message)
        self.code = code


def save():
    if STATE_FILE:
        with open(STATE_FILE, "w") as f:
            json.dump(STATE, f, indent=1)


def local(tag):
    return tag.rsplit("}", 1)[-1]


def child(node, name):
    if node is not None:
        for c in node:
            if local(c.tag) == name:
                return c
    return None


def text(node, name, default=""):
    c = child(node, name)
    return (c.text or default) if c is not None else default


def nil(node):
    return node is None or node.get("{http://www.w3.org/2001/XMLSchema-instance}nil") == "true"


def values(node):
    """A data contract element as a dict (nil as None, a member without children as its text)."""
    if nil(node):
        return None
    kids = list(node)
    return {local(k.tag): values(k) for k in kids} if kids else node.text


def items(node):
    """The items of a collection member (nil or missing: none)."""
    return [] if nil(node) else [values(k) for k in node]


def xml(name, value):
    """A data contract member: its children in the serializer's (ordinal) order."""
    if value is None:
        return ""
    if isinstance(value, dict):
        return "<%s>%s</%s>" % (name, "".join(xml(k, value[k]) for k in sorted(value)), name)
    if isinstance(value, tuple):  # (item contract name, items)
        item, items = value
        return "<%s>%s</%s>" % (name, "".join(xml(item, i) for i in items), name)
    if isinstance(value, bool):
        value = "true" if value else "false"
    return "<%s>%s</%s>" % (name, escape(str(value)), name)


def envelope(body):
    return ('<s:Envelope xmlns:s="%s"><s:Body>%s</s:Body></s:Envelope>' % (SOAP, body)).encode()


def answer(op, result):
    return envelope('<%sResponse xmlns="%s">%s</%sResponse>' % (op, NS, xml(op + "Result", result), op))


def fault(code, message):
    detail = '<BusinessFault xmlns="%s">%s</BusinessFault>' % (NS, xml("ErrorCode", code) + xml("Message", message))
    return envelope('<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang="de-CH">%s</faultstring><detail>%s</detail></s:Fault>'
                    % (escape(message), detail))


def now():
    return datetime.now().replace(microsecond=0)


def seller_of(authorization):
    key = (authorization or "").replace("Bearer ", "").strip()
    token = STATE["tokens"].get(key)
    if token is None or datetime.fromisoformat(token["expires"]) < now():
        raise Refused(401, "Token credential unknown or expired")
    return token["seller"]


def antiforgery(param):
    if text(param, "AntiforgeryToken") not in STATE["antiforgery"]:
        raise Refused(400, "AntiforgeryToken unknown")


def article_of(seller, article_id):
    article = STATE["articles"].get(str(article_id))
    if article is None or article["seller"] != seller or article["status"] != "open":
        raise Refused(400, "Article %s is not an open article of the seller" % article_id)
    return article


def content(param):
    information = child(param, "ArticleInformation")
    descriptions = items(child(param, "Descriptions"))
    references = items(child(information, "InternalReferences"))
    return {
        "CategoryId": int(text(information, "CategoryId", "0")),
        "Deliveries": items(child(information, "Deliveries")),
        "PaymentMethodIds": [int(i) for i in items(child(information, "PaymentMethodIds"))],
        "InitialQuantity": int(text(information, "InitialQuantity", "0")),
        "StartDate": text(information, "StartDate") or None,
        "InternalReference": references[0].get("InternalReferenceValue") if references else None,
        "Title": descriptions[0].get("ArticleTitle") if descriptions else None,
        "Description": descriptions[0].get("ArticleDescription") if descriptions else None,
    }


def open_result(article_id, a):
    return {"ArticleId": int(article_id), "ArticleTitle": a["Title"], "CategoryId": a["CategoryId"],
            "ArticleInternalReferences": ("ArticleInternalReferenceResult", [{"InternalReferenceValue": a["InternalReference"]}])}


def paged(items, param):
    size = int(text(param, "PageSize", "0")) or len(items)
    page = int(text(param, "PageNumber", "0"))
    return items[page * size:(page + 1) * size]


def security(op, param, headers):
    if op == "CreateAntiforgeryToken":
        if text(param, "PartnerKey", str(uuid.UUID(int=0))) == str(uuid.UUID(int=0)):
            raise Refused(400, "Partner key missing")
        token = str(uuid.uuid4())
        STATE["antiforgery"].append(token)
        return {"AntiforgeryToken": token}
    if op == "Login":
        login, password = text(param, "Login"), text(param, "Password")
        if not login or SELLERS.get(login) != password:
            raise Refused(401, "Login refused")
        key = str(uuid.uuid4())
        expires = now() + timedelta(hours=1)
        STATE["tokens"][key] = {"seller": login, "expires": expires.isoformat()}
        return {"CustomerId": abs(hash(login)) % 100000,
                "TokenCredential": {"TokenCredentialKey": key, "TokenExpirationDate": expires.isoformat(), "SessionDuration": 60}}
    raise Refused(400, "operation %s is not served by this stand-in" % op)


def sell(op, param, headers):
    seller = seller_of(headers.get("Authorization"))
    if op == "InsertArticle":
        antiforgery(param)
        article = content(param)
        if not article["Title"]:
            raise Refused(400, "ArticleTitle missing")
        STATE["next_article"] += 1
        article.update(seller=seller, status="open", inserted=now().isoformat())
        STATE["articles"][str(STATE["next_article"])] = article
        return {"ArticleId": STATE["next_article"]}
    if op == "UpdateArticle":
        antiforgery(param)
        article_id = int(text(param, "ArticleId", "0"))
        article = article_of(seller, article_id)
        article.update(content(param), updated=now().isoformat())
        return {"ArticleId": article_id}
    if op == "CloseArticle":
        antiforgery(param)
        article_id = int(text(param, "ArticleId", "0"))
        article_of(seller, article_id).update(status="closed", closed=now().isoformat())
        return {"ArticleId": article_id, "IsClosed": True}
    raise Refused(400, "operation %s is not served by this stand-in" % op)


def seller_account(op, param, headers):
    seller = seller_of(headers.get("Authorization"))
    only = text(param, "ArticleIdFilter")
    if op == "GetOpenArticles":
        mine = [(i, a) for i, a in sorted(STATE["articles"].items()) if a["seller"] == seller and a["status"] == "open"
                and (not only or i == only)]
        return {"OpenArticles": ("OpenArticleResult", [open_result(i, a) for i, a in paged(mine, param)]), "TotalLines": len(mine)}
    if op == "GetSoldArticles":
        since = text(param, "MinimumEndDate")
        mine = [s for s in STATE["sales"] if s["seller"] == seller and (not only or str(s["ArticleId"]) == only)
                and (not since or s["Transaction"]["TransactionDate"] >= since[:19])]
        sold = [{"ArticleId": s["ArticleId"], "ArticleTitle": s["ArticleTitle"],
                 "ArticleInternalReferences": ("ArticleInternalReferenceResult", [{"InternalReferenceValue": s["InternalReference"]}]),
                 "Transaction": s["Transaction"]} for s in paged(mine, param)]
        return {"SoldArticles": ("SoldArticleResult", sold), "TotalLines": len(mine)}
    raise Refused(400, "operation %s is not served by this stand-in" % op)


SERVICES = {"/SecurityService.svc": security, "/SellService.svc": sell, "/SellerAccountService.svc": seller_account}


def purchase(order):
    article = STATE["articles"].get(str(order.get("article_id")))
    if article is None or article["status"] != "open":
        return 404, {"error": "no open article %s" % order.get("article_id")}
    buyer = order.get("buyer", {})
    STATE["next_transaction"] += 1
    article["status"] = "sold"
    transaction = {"TransactionId": STATE["next_transaction"], "SaleState": 0, "IsPaid": bool(order.get("paid", True)),
                   "PaymentMethodId": int(order.get("payment_method_id", 1)), "Quantity": int(order.get("quantity", 1)),
                   "Price": order.get("price", 0), "TransactionDate": now().isoformat(),
                   "PaidDate": now().isoformat() if order.get("paid", True) else None, "BuyerId": int(buyer.get("id", 1)),
                   "BuyerNickName": buyer.get("nick"), "BuyerFirstName": buyer.get("first_name"), "BuyerLastName": buyer.get("last_name"),
                   "BuyerStreet": buyer.get("street"), "BuyerZipCode": buyer.get("zip"), "BuyerCity": buyer.get("city"),
                   "BuyerCountryId": int(buyer.get("country_id", 1)), "BuyerPhone": buyer.get("phone"), "BuyerEmail": buyer.get("email"),
                   "Commission": order.get("commission", 0)}
    sale = {"seller": article["seller"], "ArticleId": int(order["article_id"]), "ArticleTitle": article["Title"],
            "InternalReference": article["InternalReference"], "Transaction": transaction}
    STATE["sales"].append(sale)
    return 201, sale


def cancel(order):
    sales = [s for s in STATE["sales"] if s["ArticleId"] == int(order.get("article_id", 0))]
    by = {"buyer": 1, "operator": 2, "seller": 3}.get(order.get("by", "buyer"))
    if not sales or by is None:
        return 404, {"error": "no sale of article %s to cancel by %s" % (order.get("article_id"), order.get("by"))}
    sales[-1]["Transaction"]["SaleState"] = by
    return 200, sales[-1]


class Handler(BaseHTTPRequestHandler):
    def send(self, status, body, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path != "/_standin/state":
            return self.send(404, b"not found", "text/plain")
        with LOCK:
            self.send(200, json.dumps(STATE, indent=1).encode(), "application/json")

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        with LOCK:
            if self.path in ("/_standin/purchase", "/_standin/cancel"):
                status, sale = (purchase if self.path.endswith("purchase") else cancel)(json.loads(data))
                save()
                return self.send(status, json.dumps(sale).encode(), "application/json")
            service = next((f for p, f in SERVICES.items() if self.path.endswith(p)), None)
            op = self.headers.get("SOAPAction", "").strip('"').rsplit("/", 1)[-1]
            if service is None:
                return self.send(404, b"not found", "text/plain")
            call = list(ET.fromstring(data).find("{%s}Body" % SOAP))[0]
            param = list(call)[0] if len(call) else None
            try:
                body, status = answer(op, service(op, param, self.headers)), 200
                outcome = "ok"
            except Refused as e:
                body, status = fault(e.code, str(e)), 500
                outcome = "refused %d: %s" % (e.code, e)
            STATE["requests"].append({"service": self.path, "operation": op, "outcome": outcome, "time": now().isoformat()})
            save()
            self.send(status, body, "text/xml; charset=utf-8")

    def log_message(self, fmt, *args):
        sys.stderr.write("ricardo stand-in: " + fmt % args + "\n")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
