#!/usr/bin/env python3
# Stand-in for the CLSS cloud services and the sign-in provider (not reachable here), for local
# runs and tests only. One HTTP server on 127.0.0.1 serving the routes the app calls: customer
# list, building/site inventory files, blob storage for the FileURIs it hands out, ESD brands,
# central-station report upload/status/report, remote programming and the token endpoint.
# Everything it answers comes from what it keeps in its data folder: customers.json and
# brands.json (written with one customer and two brands when missing, edit them freely),
# state.json and blobs/. No SignalR hub runs here.
# Usage: python3 cloud_service.py [port=8089] [data folder=./cloud-data]
import base64, email.parser, email.policy, hashlib, hmac, io, json, os, re, secrets, sys, threading, time, uuid, zipfile
from datetime import datetime, timezone
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs, unquote

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
DATA = os.path.abspath(sys.argv[2] if len(sys.argv) > 2 else "cloud-data")
ACCOUNT = "devstoreaccount1"
LOCK = threading.Lock()
DEFAULTS = {
    "customers.json": [{"Id": 1, "Name": "Customer 1", "CustomFields": [], "Sites": [{"Id": 1, "Name": "Site 1", "CustomerId": 1, "LicenceCount": 1, "CustomFields": [],
                        "Buildings": [{"Id": 1, "BuildingTypeId": 1, "Name": "Building 1", "SiteId": 1, "CustomFields": []}]}]}],
    "brands.json": [{"Id": 1, "BrandName": "Zenvefen", "ConfigFileParserId": 1}, {"Id": 2, "BrandName": "Firewarden", "ConfigFileParserId": 2}],
    "state.json": {"nextId": 1, "secret": secrets.token_hex(16), "files": [], "panels": {}, "csr": {}, "sessions": {}, "refresh": []},
}


def load(name):
    path = os.path.join(DATA, name)
    if not os.path.exists(path):
        save(name, DEFAULTS[name])
    with open(path) as f:
        return json.load(f)


def save(name, value):
    with open(os.path.join(DATA, name), "w") as f:
        json.dump(value, f, indent=1)


def blob_path(container, name):
    return os.path.join(DATA, "blobs", container, name.replace("/", "_"))


def sas(st, container):
    return hmac.new(st["secret"].encode(), container.encode(), hashlib.sha256).hexdigest()


def blob_url(st, container, name=None):
    return "http://127.0.0.1:%d/%s/%s%s?sv=2018-03-28&sr=c&sp=rw&sig=%s" % (PORT, ACCOUNT, container, "/" + name if name else "", sas(st, container))


def jwt(sub):
    enc = lambda d: base64.urlsafe_b64encode(json.dumps(d).encode()).rstrip(b"=").decode()
    body = enc({"alg": "HS256", "typ": "JWT"}) + "." + enc({"sub": sub, "iat": int(time.time()), "exp": int(time.time()) + 3600})
    sig = hmac.new(load("state.json")["secret"].encode(), body.encode(), hashlib.sha256).digest()
    return body + "." + base64.urlsafe_b64encode(sig).rstrip(b"=").decode()


def building(bid):
    for c in load("customers.json"):
        for s in c.get("Sites") or []:
            for b in s.get("Buildings") or []:
                if b.get("Id") == bid:
                    return c, s, b
    return None


def report(req, f):
    rows = [("Buildings", ", ".join(str(b) for b in req.get("buildingIds") or [])), ("Configuration file", f["FileName"]), ("File size", str(f["FileSize"])),
            ("Account number", req.get("accountNumber"))] + [(k, v) for k, v in (req.get("communicationDetail") or {}).items()]
    rows = [(k, "" if v is None else str(v)) for k, v in rows]
    if req.get("reportFormatTypeId") == 1:
        esc = lambda s: s.replace("\\", "\\\\").replace("(", "\\(").replace(")", "\\)")
        text = "BT /F1 11 Tf 40 800 Td 16 TL (Central Station Report) Tj " + " ".join("T* (%s: %s) Tj" % (esc(k), esc(v)) for k, v in rows) + " ET"
        objs = ["<</Type/Catalog/Pages 2 0 R>>", "<</Type/Pages/Kids[3 0 R]/Count 1>>",
                "<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]/Resources<</Font<</F1 4 0 R>>>>/Contents 5 0 R>>",
                "<</Type/Font/Subtype/Type1/BaseFont/Helvetica>>", "<</Length %d>>stream\n%s\nendstream" % (len(text), text)]
        out, offs = "%PDF-1.4\n", []
        for i, o in enumerate(objs):
            offs.append(len(out))
            out += "%d 0 obj\n%s\nendobj\n" % (i + 1, o)
        out += "xref\n0 %d\n0000000000 65535 f \n%strailer\n<</Size %d/Root 1 0 R>>\nstartxref\n%d\n%%%%EOF\n" % (
            len(objs) + 1, "".join("%010d 00000 n \n" % o for o in offs), len(objs) + 1, len(out))
        return "CentralStationReport.pdf", out.encode("latin-1", "replace")
    x = lambda s: s.replace("&", "&amp;").replace("<", "&lt;")
    ns = 'xmlns="http://schemas.openxmlformats.org/%s"'
    rel = '<Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/%s" Target="%s"/>'
    parts = {"[Content_Types].xml": '<Types %s><Default Extension="rels" ContentType="application/vnd.openxmlformats-package.relationships+xml"/><Default Extension="xml" ContentType="application/xml"/>'
             '<Override PartName="/xl/workbook.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml"/>'
             '<Override PartName="/xl/worksheets/sheet1.xml" ContentType="application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"/></Types>' % (ns % "package/2006/content-types"),
             "_rels/.rels": "<Relationships %s>%s</Relationships>" % (ns % "package/2006/relationships", rel % ("officeDocument", "xl/workbook.xml")),
             "xl/_rels/workbook.xml.rels": "<Relationships %s>%s</Relationships>" % (ns % "package/2006/relationships", rel % ("worksheet", "worksheets/sheet1.xml")),
             "xl/workbook.xml": '<workbook %s xmlns:r="http://schemas.openxmlformats.org/officeDocument/2006/relationships"><sheets><sheet name="Report" sheetId="1" r:id="rId1"/></sheets></workbook>' % (ns % "spreadsheetml/2006/main"),
             "xl/worksheets/sheet1.xml": "<worksheet %s><sheetData>%s</sheetData></worksheet>" % (ns % "spreadsheetml/2006/main", "".join(
                 '<row><c t="inlineStr"><is><t>%s</t></is></c><c t="inlineStr"><is><t>%s</t></is></c></row>' % (x(k), x(v)) for k, v in rows))}
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, "w") as z:
        for n, p in parts.items():
            z.writestr(n, p)
    return "CentralStationReport.xlsx", buf.getvalue()


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def reply(self, code, body=b"", ctype="application/json", headers=None):
        if not isinstance(body, bytes):
            body = (body if isinstance(body, str) and ctype != "application/json" else json.dumps(body)).encode()
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        for k, v in (headers or {}).items():
            self.send_header(k, v)
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def body(self):
        if self.headers.get("Transfer-Encoding", "").lower() == "chunked":
            data = b""
            while True:
                n = int(self.rfile.readline().split(b";")[0], 16)
                data += self.rfile.read(n)
                self.rfile.readline()
                if n == 0:
                    return data
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def upload(self, data):
        msg = email.parser.BytesParser(policy=email.policy.HTTP).parsebytes(b"Content-Type: " + self.headers["Content-Type"].encode() + b"\r\n\r\n" + data)
        for part in msg.iter_parts():
            if part.get_filename():
                return os.path.basename(part.get_filename()), part.get_payload(decode=True) or b""
        return None, None

    def do_HEAD(self):
        self.do_GET()

    def do_GET(self):
        self.route("GET")

    def do_POST(self):
        self.route("POST")

    def do_PUT(self):
        self.route("PUT")

    def route(self, method):
        url = urlsplit(self.path)
        path, q = re.sub("/+", "/", unquote(url.path)).strip("/"), {k: v[0] for k, v in parse_qs(url.query).items()}
        data = self.body()
        with LOCK:
            st = load("state.json")
            try:
                result = self.handle_route(method, path, path.lower().split("/"), q, data, st)
            except Exception as e:
                result = (400, str(e))
            save("state.json", st)
        self.reply(*result)

    def handle_route(self, m, path, p, q, data, st):
        if p[0] == ACCOUNT.lower() and len(p) >= 3:  # blob storage, authorised by the SAS the service issued
            container, name = path.split("/")[1], "/".join(path.split("/")[2:])
            if not hmac.compare_digest(q.get("sig", ""), sas(st, container)):
                return 403, b"", "application/xml"
            fp = blob_path(container, name)
            if m == "PUT":
                os.makedirs(os.path.dirname(fp), exist_ok=True)
                with open(fp, "wb") as f:
                    f.write(data)
            elif not os.path.exists(fp):
                return 404, b"", "application/xml"
            mtime = datetime.fromtimestamp(os.path.getmtime(fp), timezone.utc).strftime("%a, %d %b %Y %H:%M:%S GMT")
            hdr = {"ETag": '"0x%X"' % int(os.path.getmtime(fp) * 1e6), "Last-Modified": mtime, "x-ms-blob-type": "BlockBlob", "x-ms-request-id": str(uuid.uuid4()), "x-ms-version": "2018-03-28"}
            if m == "PUT":
                return 201, b"", "application/octet-stream", hdr
            with open(fp, "rb") as f:
                return 200, f.read(), "application/octet-stream", hdr
        if p[:2] == ["connect", "token"] and m == "POST":
            form = {k: v[0] for k, v in parse_qs(data.decode()).items()}
            if form.get("grant_type") == "password" and form.get("username") and form.get("password"):
                sub = form["username"]
            elif form.get("grant_type") == "refresh_token" and form.get("refresh_token") in st["refresh"]:
                sub = "refresh"
            else:
                return 400, {"error": "invalid_grant"}
            st["refresh"].append(secrets.token_hex(16))
            return 200, {"access_token": jwt(sub), "refresh_token": st["refresh"][-1], "expires_in": 3600, "token_type": "Bearer"}
        if not re.match(r"Bearer \S+", self.headers.get("Authorization") or ""):
            return 401, "Unauthorized"
        body = json.loads(data) if data and self.headers.get("Content-Type", "").startswith("application/json") else {}
        if p == ["v2", "customerslim"]:
            return 200, load("customers.json")
        if p == ["sentience", "api", "v1", "esdbrandswithfilter"]:
            return 200, load("brands.json")
        if p[0] in ("inventory", "siteinventory", "csr") and len(p) >= 3:
            scope, owner = p[0], int(p[1])
            files = [f for f in st["files"] if f["scope"] == scope and f["owner"] == owner]
            if p[2:] in (["files"], ["filesuri"]):
                return 200, [dict({k: f[k] for k in ("FileId", "FileSize", "CreatedDate", "FileName")}, **({"FileURI": blob_url(st, scope, f["blob"])} if p[2] == "filesuri" else {})) for f in files]
            if len(p) == 4 and p[2] == "files":
                f = next((f for f in files if f["FileId"] == p[3]), None)
                if not f:
                    return 400, "File %s not found" % p[3]
                with open(blob_path(scope, f["blob"]), "rb") as h:
                    return 200, h.read(), "application/octet-stream"
            if p[2:3] == ["import"] and p[3] in ("upload", "uploadwithnotification"):
                name, content = self.upload(data)
                if name is None:
                    return 400, "No file in the request"
                brand = next((b for b in load("brands.json") if str(b["Id"]) == q.get("brandId")), None)
                if scope == "csr" and (brand is None or str(brand["ConfigFileParserId"]) != q.get("fileParserId")):
                    return 400, {"status": False, "message": "Brand %s with parser %s is not supported" % (q.get("brandId"), q.get("fileParserId"))}
                old = [f for f in files if f["FileName"] == name]
                if old and q.get("overWrite", "True").lower() != "true":
                    return 400, "File %s already exists" % name
                st["files"] = [f for f in st["files"] if f not in old]
                fid, st["nextId"] = st["nextId"], st["nextId"] + 1
                f = {"scope": scope, "owner": owner, "FileId": str(fid), "FileName": name, "FileSize": len(content), "blob": "%d_%s" % (fid, name),
                     "CreatedDate": datetime.now(timezone.utc).strftime("%m/%d/%Y %H:%M:%S"), "brandId": q.get("brandId")}
                os.makedirs(os.path.dirname(blob_path(scope, f["blob"])), exist_ok=True)
                with open(blob_path(scope, f["blob"]), "wb") as h:
                    h.write(content)
                st["files"].append(f)
                if scope != "csr":
                    return 200, {"FileId": f["FileId"]}
                message = "No devices to update" if not content else "Success"
                if p[3] == "upload":
                    return 200, {"status": True, "message": message, "fileId": fid}
                guid = str(uuid.uuid4())
                st["csr"][guid] = {"Status": 1, "Message": message, "FileMetaId": fid, "BuildingId": owner}
                return 200, guid
            if scope == "csr" and len(p) == 5 and p[4] == "status":
                return (200, st["csr"][p[3]]) if p[3] in st["csr"] else (400, "Unknown upload %s" % p[3])
            if len(p) == 5 and p[2] == "import" and p[4] in ("associatepanels", "finalize"):
                f = next((f for f in files if f["FileId"] == p[3]), None)
                if not f:
                    return 400, "File %s not found" % p[3]
                key = "%s/%d" % (scope, owner)
                panels = st["panels"].setdefault(key, [])
                if p[4] == "finalize":
                    for a in body.get("PanelAssociationList") or []:
                        label = a.get("NewPanelName") or a.get("ImportPanelName")
                        panels[:] = [x for x in panels if x["nodeAddress"] != a.get("ImportPanelAddress")]
                        panels.append({"domain": 1, "nodeAddress": a.get("ImportPanelAddress"), "nodeLabel": label, "nodeType": "", "numberOfOS": 1, "panelDBVersion": "",
                                       "panelFirmwareReleaseDate": "", "panelVersion": "", "Compress": "0", "SystemGuid": str(uuid.uuid4()), "serialNumber": "", "brand": f.get("brandId")})
                    return 200, "%d panel(s) imported from %s" % (len(body.get("PanelAssociationList") or []), f["FileName"])
                if not body.get("BrandId") and not body.get("brandId"):
                    return 400, "BrandId is required"
                f["brandId"] = str(body.get("BrandId") or body.get("brandId"))
                found = building(owner) if scope == "inventory" else None
                return 200, {"FileID": f["FileId"], "FileName": f["FileName"], "CustomerID": found[0]["Id"] if found else 0, "siteId": found[1]["Id"] if found else owner,
                             "buildingId": owner if scope == "inventory" else 0, "AccountID": 0, "PanelAssociationList": [],
                             "BuildingList": [{"BuildingID": b["Id"], "Name": b["Name"], "panelInfos": []} for b in ([found[2]] if found else [])],
                             "PanelList": [{"PanelID": i + 1, "Name": x["nodeLabel"]} for i, x in enumerate(panels)]}
        if p == ["reportweb", "api", "tools", "createcentralstationreport"]:
            f = next((f for f in st["files"] if f["scope"] == "csr" and f["FileId"] == str(body.get("fileMetaId"))), None)
            if not f or body.get("reportFormatTypeId") not in (1, 3):
                return 400, "Unknown file meta id or report format"
            name, content = report(body, f)
            buf = io.BytesIO()
            with zipfile.ZipFile(buf, "w") as z:
                z.writestr(name, content)
            return 200, buf.getvalue(), "application/zip"
        if p == ["file", "getsasurl"]:
            return 200, blob_url(st, body.get("container") or "configbackup"), "text/plain"
        if p[0] == "remoteprogramming":
            return self.remote(p[1], q, body, st)
        return 404, "No route %s %s" % (m, path)

    def remote(self, op, q, body, st):
        if op == "getpanelmetadata":
            panels = st["panels"].get("inventory/%s" % q.get("buildingId"), [])
            if not panels:
                return 400, "No panel is associated with building %s" % q.get("buildingId")
            return 200, {"statusCode": 200, "responseDescription": "Success", "errorCode": 0, "parameterValues": {"brand": panels[0]["brand"], "commandExecuted": "GetPanelMetadata",
                         "nodeList": json.dumps({"panelList": panels}), "panelListContent": None, "timestamp": datetime.now(timezone.utc).isoformat()}}
        if op == "getstatus":
            return (200, st["sessions"][q.get("correlationId")]) if q.get("correlationId") in st["sessions"] else (400, "Unknown correlation id")
        now = datetime.now(timezone.utc).isoformat()
        s = {"correlationId": str(uuid.uuid4()), "status": 0, "failedReason": None, "failedReasonCode": None, "createdAt": now, "updatedAt": now, "FilePath": None, "Progress": 100}
        panel = next((x for x in st["panels"].get("inventory/%s" % body.get("BuildingId"), []) if x["nodeAddress"] == body.get("NodeNumber")), None)
        memory = os.path.join(DATA, "panels", "%s_%s.bin" % (body.get("BuildingId"), body.get("NodeNumber")))
        error = None
        if op in ("writeconfig", "readconfig") and panel is None:
            error = (4, "Node %s is not online" % body.get("NodeNumber"))
        elif op == "writeconfig":
            src = blob_path("configbackup", body.get("FileName") or "")
            if not self.headers.get("Password"):
                error = (7, "Panel password is missing")
            elif not os.path.exists(src):
                error = (9, "File %s not found in configbackup" % body.get("FileName"))
            else:
                os.makedirs(os.path.dirname(memory), exist_ok=True)
                with open(src, "rb") as a, open(memory, "wb") as b:
                    b.write(a.read())
        elif op == "readconfig":
            if not os.path.exists(memory):
                error = (6, "The panel holds no configuration")
            else:
                name = "%s_%s_%s.bin" % (body.get("BuildingId"), body.get("NodeNumber"), s["correlationId"])
                os.makedirs(os.path.dirname(blob_path("configbackup", name)), exist_ok=True)
                with open(memory, "rb") as a, open(blob_path("configbackup", name), "wb") as b:
                    b.write(a.read())
                s["FilePath"] = blob_url(st, "configbackup", name)
        elif op != "initialiseremoteconfig":
            return 404, "No route RemoteProgramming/%s" % op
        s["gatewayResponse"] = json.dumps({"StatusCode": 500 if error else 200, "ResponseDescription": error[1] if error else "Success", "ErrorCode": error[0] if error else 0,
                                           "ErrorCodeMessage": error[1] if error else None, "ParameterValues": {"commandExecuted": op}})
        if error:
            s.update(status=2, failedReason=error[1], failedReasonCode=str(error[0]), Progress=0)
        st["sessions"][s["correlationId"]] = s
        return 200, s

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    os.makedirs(DATA, exist_ok=True)
    for name in DEFAULTS:
        load(name)
    print("Cloud service stand-in on http://127.0.0.1:%d/ data in %s" % (PORT, DATA), flush=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
