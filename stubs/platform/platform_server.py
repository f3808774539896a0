#!/usr/bin/env python3
"""Stand-in for the education platform's server (the real one cannot be had here).

It answers the client's appRequest interfaces from its own data file (platform_data.json),
computing each answer from the request and that data, and serves the web pages that the
client's module views open as plain pages. Its sign-in part is a plain stand-in.

Wire format: the client POSTs a form to /appRequest with the interface name in
_APP_INTERFACE_ID and the interface's parameters; the answer is JSON
{"success": bool, "errorCode": str or null, "data": ...}.

Usage: platform_server.py [--port N] [--data FILE] [--ftp-port P --ftp-user U --ftp-password W]
(the resources' FTP server on 127.0.0.1 is Debian's pyftpdlib, started beside it)
"""
import argparse, base64, cgi, datetime, hashlib, hmac, html, io, json, os, secrets, sys, threading, time
import xml.etree.ElementTree as ET
from urllib.parse import quote
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

LOCK = threading.Lock()
LOGO = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII="  # the users' head image: a 1x1 PNG


class Platform:
    def __init__(self, data, ftp):
        self.data = data
        self.ftp = ftp
        self.sessions = {}      # account -> CASTGC of its current sign-in
        self.request_tokens = set()  # OAuth request tokens issued and not yet exchanged
        self.calls = []         # interface names in the order they were called

    # -- helpers -------------------------------------------------------------------------
    def user(self, symbol):
        symbol = (symbol or "").lower()
        for u in self.data["users"]:
            if symbol in (u["account"].lower(), u.get("cellphone", "").lower(), u.get("mail", "").lower()):
                return u
        return None

    def org(self, org_id):
        return next((o for o in self.data["organisations"] if o["id"] == org_id), {})

    @staticmethod
    def ok(data):
        return {"success": True, "errorCode": None, "data": data}

    @staticmethod
    def error(code):
        return {"success": False, "errorCode": code, "data": None}

    # -- sign-in -------------------------------------------------------------------------
    def auth_logined(self, p):
        u = self.user(p.get("sybmol"))
        return self.ok({"result": 1 if u and u["account"] in self.sessions else 0})

    def auth_login(self, p):
        u = self.user(p.get("symbol"))
        if u is None:
            return self.error("1")
        if u["password"] != p.get("pwd"):
            return self.error("2")
        status = {0: "6", 2: "5", 3: "4"}.get(u["account_status"])
        if status:
            return self.error(status)
        today = datetime.date.today()
        if datetime.date.fromisoformat(u["deadline_start"]) > today:
            return self.error("7")
        token = secrets.token_hex(16)
        self.sessions[u["account"]] = token
        org = self.org(u["org_id"])
        data = {
            "user_id": u["id"], "account": u["account"], "name": u["name"], "user_type": u["user_type"],
            "account_status": u["account_status"], "account_type": u["account_type"],
            "org_id": u["org_id"], "org_name": org.get("name"), "org_account": org.get("account"),
            "cellphone": u.get("cellphone"), "mail": u.get("mail"), "area_ids": u.get("area_ids"),
            "area_names": u.get("area_names"), "cellphone_valid": 1 if u.get("cellphone") else 0,
            "mail_valid": 1 if u.get("mail") else 0, "created_date": "2020-01-01 00:00:00",
            "deadline_start_date": u["deadline_start"] + "T00:00:00",
            "deadline_end_date": u["deadline_end"] + "T00:00:00",
            "currentdate": today.isoformat() + "T00:00:00",
            "domain": self.base + "cas/", "CASTGC": token, "serversessionId": "S" + token,
            "CASPRIVACY": "", "jsessionid": "J" + token,
            "item": LOGO,
        }
        return self.ok(data)

    def auth_heart(self, p):
        current = self.sessions.get(p.get("account"))
        return self.ok({"result": 1 if current and current == p.get("CASTGC") else 0})

    def auth_logout(self, p):
        for account, token in list(self.sessions.items()):
            if token == p.get("CASTGC"):
                del self.sessions[account]
                return self.ok({"result": 1})
        return self.error("9")

    def ac_getAllSecurityQuestionOption(self, p):
        return self.ok({"rs": self.data["securityQuestions"]})

    def ac_checkAccountUnique(self, p):
        taken = any(u["account"].lower() == (p.get("account") or "").lower() and u["account"] != p.get("orgAccount")
                    for u in self.data["users"])
        return self.ok({"result": not taken})

    def ac_accountActivation(self, p):
        u = self.user(p.get("orgAccount"))
        questions = {q["id"] for q in self.data["securityQuestions"]}
        if u is None or u["account_status"] != 0 or int(p.get("sysQuestionId") or 0) not in questions \
                or not p.get("sysSecurityAnswer") or not p.get("password"):
            return self.ok({"result": False})
        u.update(account=p.get("account") or u["account"], name=p.get("name") or u["name"],
                 password=p["password"], account_status=1)
        return self.ok({"result": True})

    def synced(self, record, account, name, password):
        """A platform account made from the auth centre's or the OAuth platform's record of it."""
        self.data["users"].append({"id": record.get("id") or secrets.token_hex(4), "account": account, "password": password,
                                   "name": name, "user_type": record["user_type"], "org_id": record["org_id"],
                                   "account_type": 1, "account_status": 1,
                                   "deadline_start": record["deadline_start"], "deadline_end": record["deadline_end"]})

    def centre_user(self, account):
        return next((u for u in self.data["authCentreUsers"] if u["account"].lower() == (account or "").lower()), None)

    def checkAndSyncAccount(self, p):
        """Common branch: the auth centre's account is found (5) or created here from its record (3)."""
        if self.user(p.get("account")):
            return self.ok({"result": 5, "info": ""})
        record = self.centre_user(p.get("account"))
        if record is None:
            return self.ok({"result": 4, "info": "no such account at the auth centre"})
        self.synced(record, record["account"], p.get("name"), record["password"])
        return self.ok({"result": 3, "info": ""})

    def checkAccountSync(self, p):
        """GD_SANXI branch: is the OAuth platform's account already a local user?"""
        return self.ok({"result": self.user(p.get("account")) is not None})

    def accountSync(self, p):
        if not self.user(p.get("account")):
            record = next((u for u in self.data["oauthUsers"] if u["account"] == p.get("account")), None)
            if record is None:
                return self.ok({"result": 4, "info": "no such account on the OAuth platform"})
            self.synced(record, record["account"], p.get("name"), "00000")
        return self.ok({"result": 5, "info": ""})

    def userSync(self, p):
        return self.ok({"result": 5 if self.user(p.get("account")) else 4, "info": ""})

    def org_info(self, p):
        org = self.org(p.get("orgId"))
        if not org:
            return self.ok({"_APP_RESULT_OPT_CODE": 90, "org": None})
        return self.ok({"_APP_RESULT_OPT_CODE": 110, "org": {"orgType": org["orgType"], "orgTypeName": org.get("orgTypeName")}})

    # -- modules -------------------------------------------------------------------------
    def auth_getRolesByUserID(self, p):
        u = next((x for x in self.data["users"] if x["id"] == p.get("userid")), None)
        return self.ok([r for r in self.data["roles"] if u and r["roleID"] in u.get("roles", [])])

    def an_ListAnnouncementMapByParam(self, p):
        rows = [n for n in self.data["notices"] if n["orgId"] == p.get("orgID")]
        return self.ok(rows[:int(p.get("viewNum") or len(rows))])

    # -- resources on the FTP server ---------------------------------------------------------
    def device(self, path):
        f = self.ftp
        return {"ftpHost": f.get("host"), "ftpPort": f.get("port"), "ftpUser": f.get("user"), "ftpPWD": f.get("password"),
                "deviceType": "0", "deviceId": 1, "serverId": "1", "relativeURL": path, "httpURL": "", "networkTypeName": "lan"}

    def resource(self, res_id):
        return next((r for r in self.data["resources"] if r["id"] == res_id), None)

    def res_Down(self, p):
        r = self.resource(p.get("resID"))
        if r is None:
            return self.ok({"result": []})
        vo = self.device(r["path"])
        vo.update(resID=r["id"], deviceConten="", ftpRelativeURL=None)
        return self.ok({"result": [vo]})

    def res_DownBack(self, p):
        r = self.resource(p.get("resId"))
        if r is not None:
            r["downloads"] = r.get("downloads", 0) + 1
        return self.ok({"_APP_RESULT_OPT_CODE": 110 if r is not None else 90})

    def res_DeleteShare(self, p):
        r = self.resource(p.get("resId"))
        if r is None:
            return self.ok({"_APP_RESULT_OPT_CODE": 90, "device": None})
        self.data["resources"].remove(r)
        vo = self.device(r["path"])
        vo["deviceType"] = 0
        return self.ok({"_APP_RESULT_OPT_CODE": 110, "device": vo})

    def res_Check(self, p):
        return self.ok({"_APP_RESULT_OPT_CODE": 110, "result": [{"info": self.resource(i) is not None} for i in (p.get("resIds") or "").split(",")]})

    def res_getUpInfo(self, p):
        vo = self.device("/upload/")
        vo.update(uuid=secrets.token_hex(8), down_priority="1", networkType="lan", nameRelativeURL="/upload/",
                  ftpRelativeURL="/upload", deviceContent="", deviceType=0, deviceId="1")
        return self.ok({"_APP_RESULT_OPT_CODE": 110, "_APP_RESULT_LIST": [vo]})

    def _upload_back(self, p):
        self.data["resources"].append({"id": p.get("resourceId"), "title": p.get("title"), "path": p.get("relativePath")})
        return self.ok({"_APP_RESULT_OPT_CODE": 110})

    res_UploadPublicBack = _upload_back
    res_UploadShareBack = _upload_back

    def sync_ClientMetaData(self, p):
        return self.ok({"result": self.data["dictionary"]})

    # -- dispatch ------------------------------------------------------------------------
    def handle(self, params):
        name = params.get("_APP_INTERFACE_ID", "")
        with LOCK:
            self.calls.append(name)
            handler = getattr(self, name, None)
            if handler is None or name.startswith("_") or ("_" not in name and name not in ("checkAndSyncAccount", "userSync", "checkAccountSync", "accountSync")):
                return self.error("404")
            return handler(params)


def make_handler(platform):
    class Handler(BaseHTTPRequestHandler):
        def log_message(self, fmt, *args):
            pass

        def send(self, code, body, ctype):
            data = body.encode("utf-8") if isinstance(body, str) else body
            self.send_response(code)
            self.send_header("Content-Type", ctype)
            self.send_header("Content-Length", str(len(data)))
            self.end_headers()
            self.wfile.write(data)

        def form(self):
            length = int(self.headers.get("Content-Length") or 0)
            ctype = self.headers.get("Content-Type", "")
            if ctype.startswith("multipart/form-data"):
                fs = cgi.FieldStorage(fp=io.BytesIO(self.rfile.read(length)), headers=self.headers,
                                      environ={"REQUEST_METHOD": "POST", "CONTENT_TYPE": ctype})
                return {k: fs[k].value for k in fs.keys()}
            params = parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
            params.update(parse_qs(urlparse(self.path).query, keep_blank_values=True))
            return {k: v[0] for k, v in params.items()}

        def do_POST(self):
            path = urlparse(self.path).path
            if path.startswith(OAUTH) and path.endswith(".asmx"):
                body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
                self.send(200, platform.soap(body), "text/xml; charset=utf-8")
            elif path.endswith("/appRequest"):
                self.send(200, json.dumps(platform.handle(self.form())), "application/json; charset=utf-8")
            elif path.endswith("/authcenter/login"):
                self.send(200, json.dumps(platform.authcenter(self.form())), "application/json; charset=utf-8")
            else:
                self.do_GET()

        def do_GET(self):
            path = urlparse(self.path).path
            if path != "/_calls":
                with LOCK:
                    platform.calls.append(path)
            query = {k: v[0] for k, v in parse_qs(urlparse(self.path).query).items()}
            if path == "/_calls":
                self.send(200, json.dumps(platform.calls), "application/json")
            elif path.startswith(OAUTH) and path.endswith(".asmx"):
                wsdl = open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "OauthWs.wsdl"), encoding="utf-8").read()
                self.send(200, wsdl.replace("ADDRESS", platform.base.rstrip("/") + path), "text/xml; charset=utf-8")
            elif path.startswith(OAUTH) and ("/oauth/" in path or "/users/" in path) and not path.endswith("Authorize"):
                code, body = platform.oauth_get(path, query)
                self.send(code, body, "text/plain; charset=utf-8")
            elif path.endswith("/version.xml"):
                body = '<?xml version="1.0" encoding="utf-8"?><milanix><products version="%s"/></milanix>' % platform.data["version"]
                self.send(200, body, "text/xml; charset=utf-8")
            else:
                page = "<html><head><title>%s</title></head><body><h1>%s</h1></body></html>" % ((html.escape(path),) * 2)
                self.send(200, page, "text/html; charset=utf-8")
    return Handler


OAUTH = "/oauthplatform/"
SOAP_NS = "http://tempuri.org/"


def oauth_signature(m):
    """HMAC-SHA1 over the method, the address and the sorted oauth parameters (OAuth 1.0)."""
    params = sorted(oauth_params(m).items())
    base = "&".join(quote(x, safe="") for x in ("GET", m.get("ApiUrl", ""), "&".join("%s=%s" % kv for kv in params)))
    key = "%s&%s" % (quote(m.get("ConsumerSecret") or "", safe=""), quote(m.get("Secret") or "", safe=""))
    return base64.b64encode(hmac.new(key.encode(), base.encode(), hashlib.sha1).digest()).decode()


def oauth_params(m):
    names = {"ConsumerKey": "oauth_consumer_key", "Nonce": "oauth_nonce", "SignatureMethod": "oauth_signature_method",
             "Timestamp": "oauth_timestamp", "Version": "oauth_version", "Token": "oauth_token",
             "Verifier": "oauth_verifier", "Callback": "oauth_callback", "Scope": "scope"}
    return {v: quote(m[k] or "", safe="") for k, v in names.items() if m.get(k)}


def soap(self, body):
    """The OAuth platform's signing web service (OauthWs.asmx): nonce, timestamp, signature, URL."""
    op = next(iter(ET.fromstring(body).find("{http://schemas.xmlsoap.org/soap/envelope/}Body")))
    name = op.tag.split("}")[1]
    model = {}
    sign = op.find("{%s}signM" % SOAP_NS)
    if sign is not None:
        model = {c.tag.split("}")[1]: (c.text or "") for c in sign}
    if name == "NonceCreate":
        result = secrets.token_hex(8)
    elif name == "TimestampCreate":
        result = str(int(time.time()))
    elif name == "SignatureCreate":
        result = oauth_signature(model)
    else:
        query = dict(oauth_params(model), oauth_signature=quote(model.get("Signature") or "", safe=""))
        result = model.get("ApiUrl", "") + "?" + "&".join("%s=%s" % kv for kv in sorted(query.items()))
    return ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
            '<soap:Body><{0}Response xmlns="{1}"><{0}Result>{2}</{0}Result></{0}Response></soap:Body></soap:Envelope>'
            ).format(name, SOAP_NS, html.escape(result))


def oauth_get(self, path, q):
    """The OAuth platform: tokens, the authorize page and the signed-in user (plain stand-in)."""
    if not q.get("oauth_signature"):
        return 401, json.dumps({"ErrorCode": "401", "ErrorStatus": "error", "ErrorDescription": "signature missing"})
    if path.endswith("oauth/RequestToken"):
        token = secrets.token_hex(6)
        self.request_tokens.add(token)
        return 200, "oauth_token=%s&oauth_token_secret=%s&oauth_callback_confirmed=true" % (token, secrets.token_hex(6))
    if path.endswith("oauth/accessToken"):
        if q.get("oauth_token") not in self.request_tokens:
            return 401, json.dumps({"ErrorCode": "40102", "ErrorStatus": "error", "ErrorDescription": "unknown request token"})
        self.request_tokens.discard(q.get("oauth_token"))
        account = (q.get("oauth_verifier") or "").replace("v_", "", 1)
        return 200, "oauth_token=at_%s&oauth_token_secret=%s" % (account, secrets.token_hex(6))
    account = (q.get("oauth_token") or "").replace("at_", "", 1)
    u = next((x for x in self.data["oauthUsers"] if x["account"] == account), None)
    if u is None:
        return 401, json.dumps({"ErrorCode": "40101", "ErrorStatus": "error", "ErrorDescription": "invalid token"})
    if path.endswith("users/me.json"):
        return 200, json.dumps({"UserName": u["account"], "RealName": u["realName"], "Sex": "1", "UserType": u["userType"], "Face": "", "SchoolType": "1"})
    return 200, json.dumps({"RealName": u["realName"], "City": u["city"], "County": u["county"], "School": u["school"], "SchoolID": "s1"})


def authcenter(self, p):
    """Third-party auth centre of the Common branch (plain stand-in): the platform's users and its
    own (authCentreUsers); the password comes encrypted and is not checked here."""
    u = self.user(p.get("account")) or self.centre_user(p.get("account"))
    if u is None:
        return {"result": False, "message": "user not found"}
    return {"result": True, "guid": secrets.token_hex(8), "message": "",
            "user": {"id": u["id"], "name": u["name"], "guid": "", "loginname": u["account"], "email": u.get("mail", ""),
                     "attrMap": {"IDENTIFY": 1 if u["user_type"] == 27 else 2}}}


Platform.authcenter = authcenter
Platform.soap = soap
Platform.oauth_get = oauth_get


def serve(port, data_file, ftp=None):
    with open(data_file, encoding="utf-8") as f:
        data = json.load(f)
    platform = Platform(data, ftp or {})
    server = ThreadingHTTPServer(("127.0.0.1", port), make_handler(platform))
    platform.base = "http://127.0.0.1:%d/" % server.server_address[1]
    return server, platform


if __name__ == "__main__":
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", type=int, default=18080)
    ap.add_argument("--data", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "platform_data.json"))
    ap.add_argument("--ftp-port", type=int, default=18021)
    ap.add_argument("--ftp-user", default="platform")
    ap.add_argument("--ftp-password", default="platform")
    args = ap.parse_args()
    server, _ = serve(args.port, args.data, {"host": "127.0.0.1", "port": args.ftp_port, "user": args.ftp_user, "password": args.ftp_password})
    print("platform stand-in on http://127.0.0.1:%d/" % server.server_address[1], flush=True)
    server.serve_forever()
