#!/usr/bin/env python3
# Stand-in for the BancaDati parts web API called by 001_BancaDatiWebApi (ApiBancadatiClient):
# POST Account/LogIn (bearer token), GET SparePartsLists/manufacturer/{m}/vehicletype/{v},
# GET SparePartsLists/list/{id}/articles (paging, sort, filter). Works on its own small data.
# Start: python3 stubs/BancaDatiWebApiServer/bancadati_server.py [PORT] [EMAIL...]   (127.0.0.1, default 5101)
# Each EMAIL is an account whose password the stand-in is not given: its first login sets it.
import json, re, secrets, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

UTENTI = {"officina@example.it": "Segreta1"}
LISTINI = [
    {"LisId": 1, "LisName": "FIAT-AUTO-2024", "LisDescription": "Listino ricambi Fiat autovetture 2024", "LisDate": "2024-01-15T00:00:00",
     "LisDatabase": "bd_fiat", "LisDefault": True, "LisMarCod": 10, "LisTipveiCod": 1, "LisSource": "produzione"},
    {"LisId": 2, "LisName": "FIAT-AUTO-2023", "LisDescription": "Listino ricambi Fiat autovetture 2023", "LisDate": "2023-02-01T00:00:00",
     "LisDatabase": "bd_fiat", "LisDefault": False, "LisMarCod": 10, "LisTipveiCod": 1, "LisSource": "produzione"},
    {"LisId": 3, "LisName": "FIAT-VIC-2024", "LisDescription": "Listino ricambi Fiat veicoli commerciali 2024", "LisDate": "2024-03-01T00:00:00",
     "LisDatabase": "bd_fiat", "LisDefault": True, "LisMarCod": 10, "LisTipveiCod": 2, "LisSource": "produzione"},
    {"LisId": 4, "LisName": "VW-AUTO-2024", "LisDescription": "Listino ricambi Volkswagen autovetture 2024", "LisDate": "2024-01-20T00:00:00",
     "LisDatabase": "bd_vw", "LisDefault": True, "LisMarCod": 20, "LisTipveiCod": 1, "LisSource": "produzione"},
]
ARTICOLI = {
    1: [{"id": 101, "codCostr": "51810858", "descr": "Paraurti anteriore", "prezzo": 312.50},
        {"id": 102, "codCostr": "51847441", "descr": "Faro anteriore sinistro", "prezzo": 189.90},
        {"id": 103, "codCostr": "71777612", "descr": "Specchio retrovisore destro", "prezzo": 96.00, "codSost": "71777613", "nSostituzioni": 1}],
    2: [{"id": 201, "codCostr": "51810858", "descr": "Paraurti anteriore", "prezzo": 298.00}],
    4: [{"id": 401, "codCostr": "5G0807221", "descr": "Paraurti anteriore", "prezzo": 402.10}],
}
TOKENS = set()
NUOVI = set(sys.argv[2:])


def articolo(a):
    base = {"id": 0, "codCostr": None, "descr": None, "stato": 1, "oldStato": None, "prezzo": None,
            "codSost": None, "condizione": "N", "gestione": "M", "nSostituzioni": 0}
    base.update(a)
    return base


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def rispondi(self, stato, corpo):
        dati = json.dumps(corpo).encode("utf-8")
        self.send_response(stato)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(dati)))
        self.end_headers()
        self.wfile.write(dati)

    def do_POST(self):
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        if urlparse(self.path).path.rstrip("/").lower() != "/account/login":
            return self.rispondi(404, {"Success": False, "Message": "Risorsa non trovata"})
        if corpo.get("email") in NUOVI:
            UTENTI.setdefault(corpo.get("email"), corpo.get("password"))
        if UTENTI.get(corpo.get("email")) != corpo.get("password"):
            return self.rispondi(400, {"Success": False, "Message": "Nome utente o password errati"})
        token = secrets.token_hex(16)
        TOKENS.add(token)
        self.rispondi(200, {"Success": True, "Message": "", "token": token})

    def do_GET(self):
        url = urlparse(self.path)
        if self.headers.get("Authorization", "")[7:] not in TOKENS:
            return self.rispondi(401, {"Success": False, "Message": "Token non valido"})
        m = re.fullmatch(r"/SparePartsLists/manufacturer/(\d+)/vehicletype/(\d+)", url.path)
        if m:
            marca, tipo = int(m.group(1)), int(m.group(2))
            listini = [l for l in LISTINI if l["LisMarCod"] == marca and l["LisTipveiCod"] == tipo]
            return self.rispondi(200, {"Success": True, "Message": "", "SparePartsLists": listini})
        m = re.fullmatch(r"/SparePartsLists/list/(\d+)/articles", url.path)
        if not m:
            return self.rispondi(404, {"Success": False, "Message": "Risorsa non trovata"})
        lis_id = int(m.group(1))
        if lis_id not in ARTICOLI:
            return self.rispondi(200, {"Success": False, "Message": "Listino %d non trovato" % lis_id})
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        righe = [articolo(a) for a in ARTICOLI[lis_id]]
        chiave = lambda nome: next((k for k in righe[0] if k.lower() == nome.lower()), None) if righe else None
        colonna = chiave(q.get("filterColumn", ""))
        if colonna and "filterQuery" in q:
            if q.get("filterComparison", "equal") == "equal":
                righe = [r for r in righe if str(r[colonna]) == q["filterQuery"]]
            else:
                righe = [r for r in righe if q["filterQuery"].lower() in str(r[colonna]).lower()]
        ordina = chiave(q.get("sortColumn", ""))
        if ordina:
            righe.sort(key=lambda r: str(r[ordina]), reverse=q.get("sortOrder", "").upper() == "DESC")
        indice, dimensione = int(q.get("pageIndex", 0)), int(q.get("pageSize", 0))
        totale = len(righe)
        pagina = righe[indice * dimensione:(indice + 1) * dimensione] if dimensione > 0 else righe
        self.rispondi(200, {"Success": True, "Message": "", "articles": {
            "totalCount": totale, "totalPages": (totale + dimensione - 1) // dimensione if dimensione > 0 else 1,
            "pageIndex": indice, "pageSize": dimensione, "sortColumn": q.get("sortColumn"), "sortOrder": q.get("sortOrder"),
            "filterColumn": q.get("filterColumn"), "filterQuery": q.get("filterQuery"), "data": pagina}})

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    porta = int(sys.argv[1]) if len(sys.argv) > 1 else 5101
    print("BancaDati stand-in su http://127.0.0.1:%d/" % porta, flush=True)
    ThreadingHTTPServer(("127.0.0.1", porta), Handler).serve_forever()
