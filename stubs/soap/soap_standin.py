#!/usr/bin/env python3
"""Stand-in for the SOAP web services of the Auvito and MelmeFen marketplaces.

Written from the requests the connectors send (WCF, SOAP 1.1):
- POST /auvito    (namespace "auvito"): addItem puts an auction (AuctionID 0: a new one; else the seller's auction
  of that id, updated), deleteItem ends one. A request without a login, or naming an auction the seller does
  not have, is refused in the Result (FaultCode/FaultString), as the service reports its faults.
- POST /melmefen  (namespace "urn:auctionwsdl"): addItem puts an item, deleteItem ends its sale, getTransactions
  lists the seller's sales (target "new": those not listed before), cancelTransaction cancels one. An unknown
  item or sale is answered with result 404 and a message; a request without a login gets a SOAP fault.
- POST /melmefen/purchase  {"itemnum": n, "quantity": q, "buyer": "..."}: a buyer buys an item (the side of the
  marketplace no connector sees); answers the sale.
- GET /state: everything the stand-in holds, as JSON.

Usage: python3 soap_standin.py [port=8760] [state file]; it listens on 127.0.0.1 only. With a state file, what
it holds survives a restart.
"""
import json
import sys
import threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
STATE_FILE = sys.argv[2] if len(sys.argv) > 2 else None
LOCK = threading.Lock()
STATE = {"auvito": {"auctions": {}, "next": 1000}, "melmefen": {"items": {}, "transactions": [], "next": 500}}
if STATE_FILE:
    try:
        with open(STATE_FILE) as f:
            STATE = json.load(f)
    except FileNotFoundError:
        pass


def save():
    if STATE_FILE:
        with open(STATE_FILE, "w") as f:
            json.dump(STATE, f, indent=1)


def local(tag):
    return tag.rsplit("}", 1)[-1]


def child(node, name):
    """The child of that local name (namespaces differ between qualified and unqualified parts)."""
    if node is not None:
        for c in node:
            if local(c.tag) == name:
                return c
    return None


def text(node, name, default=""):
    c = child(node, name)
    return c.text or default if c is not None else default


def envelope(body):
    return ('<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="%s"><s:Body>%s</s:Body></s:Envelope>'
            % (SOAP, body)).encode()


def fault(message):
    return envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>%s</faultstring></s:Fault>" % escape(message))


def elements(values, unqualified=False):
    start = '<%s xmlns="">' if unqualified else "<%s>"
    return "".join((start + "%s</%s>") % (k, escape(str(v)), k) for k, v in values.items() if v is not None)


# Auvito ------------------------------------------------------------------------------------------------------

def auvito_result(op, code, message, part, value):
    result = elements({"FaultCode": code, "FaultString": message}) if code else ""
    return envelope('<%sResponse xmlns="auvito"><Result>%s</Result><%s>%s</%s></%sResponse>'
                    % (op, result, part, elements(value), part, op))


def auvito(op, call):
    login = child(call, "LoginInformation")
    seller = text(login, "AuctionUsername")
    if not seller or not text(login, "AuctionPassword"):
        return auvito_result(op, "401", "login refused", "ItemResponse" if op == "addItem" else "DeleteItemResponse", {})
    auctions = STATE["auvito"]["auctions"]
    if op == "addItem":
        request = child(call, "ItemRequest")
        auction_id = int(text(request, "AuctionID", "0"))
        if not text(request, "ItemName"):
            return auvito_result(op, "400", "ItemName missing", "ItemResponse", {"AuctionID": 0})
        if auction_id != 0 and auctions.get(str(auction_id), {}).get("seller") != seller:
            return auvito_result(op, "404", "unknown item %d" % auction_id, "ItemResponse", {"AuctionID": 0})
        if auction_id == 0:
            STATE["auvito"]["next"] += 1
            auction_id = STATE["auvito"]["next"]
        auctions[str(auction_id)] = {
            "seller": seller,
            "ItemName": text(request, "ItemName"),
            "ItemDescription": text(request, "ItemDescription"),
            "BuyNowPrice": float(text(request, "BuyNowPrice", "0")),
            "ItemCount": int(text(request, "ItemCount", "0")),
            "PicUpload": [p.text for p in (child(request, "PicUploads") or [])],
        }
        return auvito_result(op, None, None, "ItemResponse", {"AuctionID": auction_id})
    if op == "deleteItem":
        auction_id = text(child(call, "DeleteItemRequest"), "AuctionID", "0")
        if auctions.get(auction_id, {}).get("seller") != seller:
            return auvito_result(op, "404", "unknown item %s" % auction_id, "DeleteItemResponse", {})
        del auctions[auction_id]
        return auvito_result(op, None, None, "DeleteItemResponse", {})
    return fault("operation %s is not served by this stand-in" % op)


# MelmeFen ----------------------------------------------------------------------------------------------------

def melmefen_rpc(op, version, result, message, item):
    return envelope('<%sResponse xmlns="urn:auctionwsdl">%s<item>%s</item></%sResponse>'
                    % (op, elements({"version": version, "result": result, "message": message}), elements(item, True), op))


def melmefen(op, call):
    login = child(call, "login")
    seller = text(login, "username")
    if not seller or not text(login, "password"):
        return fault("login refused")
    version = text(call, "version", "1.0")
    items = STATE["melmefen"]["items"]
    if op == "addItem":
        item = child(call, "item")
        STATE["melmefen"]["next"] += 1
        itemnum = STATE["melmefen"]["next"]
        items[str(itemnum)] = {"seller": seller, "item_title": text(item, "item_title"),
                               "item_price": float(text(item, "item_price", "0")),
                               "item_quantity": int(text(item, "item_quantity", "0"))}
        return melmefen_rpc(op, version, "200", "item %d added" % itemnum, {"itemnum": itemnum})
    if op == "deleteItem":
        itemnum = text(child(call, "item"), "itemnum", "0")
        if items.get(itemnum, {}).get("seller") != seller:
            return melmefen_rpc(op, version, "404", "unknown item %s" % itemnum, {"itemnum": itemnum})
        del items[itemnum]
        return melmefen_rpc(op, version, "200", "item %s deleted" % itemnum, {"itemnum": itemnum})
    if op == "getTransactions":
        new_only = text(call, "target") == "new"
        mine = [t for t in STATE["melmefen"]["transactions"] if t["seller"] == seller and not (new_only and t["listed"])]
        page, num = int(text(call, "page", "1")), int(text(call, "num", "50"))
        listed = mine[(page - 1) * num:page * num]
        for t in listed:
            t["listed"] = True
        body = "".join('<transaction xmlns="">%s</transaction>' % elements({k: t[k] for k in ("transaction_id", "item_id", "quantity", "buyer", "status")})
                       for t in listed)
        return envelope('<getTransactionsResponse xmlns="urn:auctionwsdl"><version>%s</version><result>200</result>'
                        '<message>%d transaction(s)</message><transactions>%s</transactions></getTransactionsResponse>'
                        % (escape(version), len(listed), body))
    if op == "cancelTransaction":
        tid = int(text(call, "transactionId", "0"))
        sale = next((t for t in STATE["melmefen"]["transactions"] if t["transaction_id"] == tid and t["seller"] == seller), None)
        result, message = ("404", "unknown transaction %d" % tid) if sale is None else ("200", "transaction %d cancelled" % tid)
        if sale is not None:
            sale["status"] = "cancelled"
        return envelope('<cancelTransactionResponse xmlns="urn:auctionwsdl"><version>%s</version><result>%s</result>'
                        '<message>%s</message></cancelTransactionResponse>' % (escape(version), result, escape(message)))
    return fault("operation %s is not served by this stand-in" % op)


def purchase(order):
    item = STATE["melmefen"]["items"].get(str(order.get("itemnum")))
    if item is None:
        return 404, {"error": "unknown item %s" % order.get("itemnum")}
    sale = {"transaction_id": len(STATE["melmefen"]["transactions"]) + 1, "item_id": int(order["itemnum"]),
            "quantity": int(order.get("quantity", 1)), "buyer": order.get("buyer", ""), "seller": item["seller"],
            "status": "sold", "listed": False}
    STATE["melmefen"]["transactions"].append(sale)
    return 201, sale


class Handler(BaseHTTPRequestHandler):
    def answer(self, status, body, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path != "/state":
            return self.answer(404, b"not found", "text/plain")
        with LOCK:
            self.answer(200, json.dumps(STATE, indent=1).encode(), "application/json")

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        with LOCK:
            if self.path == "/melmefen/purchase":
                status, sale = purchase(json.loads(data))
                save()
                return self.answer(status, json.dumps(sale).encode(), "application/json")
            services = {"/auvito": auvito, "/melmefen": melmefen}
            if self.path not in services:
                return self.answer(404, b"not found", "text/plain")
            try:
                body = child(ET.fromstring(data), "Body")
                call = body[0]
            except (ET.ParseError, TypeError, IndexError):
                return self.answer(500, fault("not a SOAP request"), "text/xml; charset=utf-8")
            op = local(call.tag)
            response = services[self.path](op, call)
            save()
            status = 500 if b"<s:Fault>" in response else 200
            self.answer(status, response, "text/xml; charset=utf-8")


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8760
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
