#!/usr/bin/env python3
# Stand-in for the two services called by 029_Oxygen (WebServiceClient): the plate web service
# (GET /WebServices/TargaGet, TargaGetV2, TargaGetV3 /{appId}/{appKey}?targa=&tipoVeicolo=, JSON reply
# {success, url, message} whose message is the JSON of Message/MessageV2/MessageV3) built from its own
# few plates, and the usage log TargaQueryLog.svc (SOAP 1.1 over BasicHttpBinding: Log, LogV2, LogV3),
# whose calls it records; GET /targaquerylog/TargaQueryLog.svc lists the recorded calls, one per line.
# Start: python3 stubs/TargaServer/targa_server.py [PORT]   (127.0.0.1, default 5103)
import json, re, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

# tipo veicolo: 1 autovettura, 2 motociclo, 3 autocarro
TARGHE = {
    "AB123CD": {"tipo": "1", "codice_marca": 28, "marca": "FIAT", "codice_modello": 2803, "modello": "PANDA 1.2 EASY",
                "immatricolazione": "2015-03-07", "cilindrata": "1242", "kilowatt": "51", "cavalli": "69", "alimentazione": "BENZINA",
                "telaio": "ZFA31200003456789", "provincia": "TO", "compagnia": "ASSICURAZIONI ESEMPIO SPA", "scadenza": "2025-06-30", "classe": "EURO 6"},
    "EF456GH": {"tipo": "1", "codice_marca": 91, "marca": "VOLKSWAGEN", "codice_modello": 9140, "modello": "GOLF 2.0 TDI",
                "immatricolazione": "2019-11-21", "cilindrata": "1968", "kilowatt": "110", "cavalli": "150", "alimentazione": "GASOLIO",
                "telaio": "WVWZZZAUZKW123456", "provincia": "MI", "compagnia": "", "scadenza": "", "classe": "EURO 6D-TEMP"},
    "XY12345": {"tipo": "2", "codice_marca": 44, "marca": "HONDA", "codice_modello": 4410, "modello": "SH 125",
                "immatricolazione": "2021-04-02", "cilindrata": "125", "kilowatt": "9", "cavalli": "12", "alimentazione": "BENZINA",
                "telaio": "ZDCJF1234MF000123", "provincia": "RM", "compagnia": "MOTO ASSICURA SRL", "scadenza": "2025-04-01", "classe": "EURO 5"},
}
REGISTRO = []
BLOCCO = threading.Lock()


def messaggio(versione, t):
    anno, mese, giorno = t["immatricolazione"].split("-")
    assicurato = 1 if t["compagnia"] else 0
    if versione == "":
        return {"rca": assicurato, "codice_marca": t["codice_marca"], "nome_marca": t["marca"], "codice_modello": t["codice_modello"],
                "nome_modello": t["modello"], "giorno_immatricolazione": str(int(giorno)), "mese_immatricolazione": str(int(mese)),
                "anno_immatricolazione": anno}
    if versione == "V2":
        return {"marca": t["marca"], "modello": t["modello"], "immatricolazione": t["immatricolazione"], "cilindrata": t["cilindrata"],
                "alimentazione": t["alimentazione"], "telaio": t["telaio"], "valnovikto": assicurato, "compagnia": t["compagnia"],
                "scadenza": t["scadenza"]}
    return {"error": "0", "message": "", "info": {
        "targa": t["targa"], "vehicle_type": t["tipo"], "vehicle_category": "M1" if t["tipo"] == "1" else "L3", "vehicle_class": "",
        "marca": t["marca"], "modello": t["modello"], "immatricolazione": t["immatricolazione"], "provincia": t["provincia"],
        "kilowatt": t["kilowatt"], "cavalli": t["cavalli"], "hpFiscali": "", "cilindrata": t["cilindrata"], "alimentazione": t["alimentazione"],
        "valnovikzione": {"status": True, "is_valnovikto": bool(assicurato), "compagnia": t["compagnia"], "scadenza_copertura": t["scadenza"],
                          "scadenza_premio": t["scadenza"], "scadenza_polizza": t["scadenza"]},
        "ambientale": {"status": True, "classe": t["classe"]}, "omologazione": "", "telaio": t["telaio"]}}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def invia(self, stato, testo, tipo):
        dati = testo.encode("utf-8")
        self.send_response(stato)
        self.send_header("Content-Type", tipo)
        self.send_header("Content-Length", str(len(dati)))
        self.end_headers()
        self.wfile.write(dati)

    def do_GET(self):
        url = urlparse(self.path)
        if url.path.lower() == "/targaquerylog/targaquerylog.svc":
            with BLOCCO:
                return self.invia(200, "".join(r + "\n" for r in REGISTRO), "text/plain; charset=utf-8")
        m = re.fullmatch(r"/WebServices/TargaGet(V2|V3)?/[^/]+/[^/]+", url.path)
        if not m:
            return self.invia(404, "Not found", "text/plain")
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        targa = q.get("targa", "").strip().upper()
        tipo = q.get("tipoVeicolo", "")
        dati = TARGHE.get(targa)
        if dati and tipo not in ("", "0") and tipo != dati["tipo"]:
            dati = None
        if dati:
            corpo = {"success": True, "url": None, "message": json.dumps(messaggio(m.group(1) or "", dict(dati, targa=targa)))}
        else:
            corpo = {"success": False, "url": None, "message": json.dumps({"error": "1", "message": "Targa %s non trovata" % targa})}
        self.invia(200, json.dumps(corpo), "application/json; charset=utf-8")

    def do_POST(self):
        testo = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if urlparse(self.path).path.lower() != "/targaquerylog/targaquerylog.svc":
            return self.invia(404, "Not found", "text/plain")
        corpo = ET.fromstring(testo)
        chiamata = next(iter(corpo.find("{http://schemas.xmlsoap.org/soap/envelope/}Body")))
        operazione = chiamata.tag.split("}")[-1]
        parametri = ["%s=%s" % (p.tag.split("}")[-1], p.text or "") for p in chiamata]
        with BLOCCO:
            REGISTRO.append(operazione + " " + " ".join(parametri))
            esito = "OK %d" % len(REGISTRO)
        risposta = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
                    '<{0}Response xmlns="http://tempuri.org/"><{0}Result>{1}</{0}Result></{0}Response>'
                    '</s:Body></s:Envelope>').format(operazione, esito)
        self.invia(200, risposta, "text/xml; charset=utf-8")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    porta = int(sys.argv[1]) if len(sys.argv) > 1 else 5103
    print("Targa stand-in su http://127.0.0.1:%d/WebServices/ e /targaquerylog/TargaQueryLog.svc" % porta, flush=True)
    ThreadingHTTPServer(("127.0.0.1", porta), Handler).serve_forever()
