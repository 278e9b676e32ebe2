#!/usr/bin/env python3
# Stand-in for the Oxygen web API that 014_RaltaTroIO (RaltaTroIo) calls, on 127.0.0.1:
#   GET  /Api/{key}/{user}/{password}/PraticaList?P1_Targa=&DataInserimentoInizio=&DataInserimentoFine=
#   GET  /Api/{key}/{user}/{password}/PraticaPreventivoList?PraticaID=   (also PraticaImmagineList, PraticaDocumentoList)
#   POST /Api/{key}/{user}/{password}/PraticaInsert        (form-urlencoded claim fields) -> {data: {ID}}
#   POST /Api/{key}/{user}/{password}/PraticaImmagineAdd   (multipart: PraticaID, File1) -> {data: [photo]}
#   GET  /File/{id}/{name}  the files whose Url the lists give
# Replies are JSON {totalCount, data, success, url, message}, dates as "\/Date(ms)\/" (JavaScriptSerializer).
# The user and password of the URL must be one of UTENTI; claims and photos posted are kept (in memory)
# and listed by later calls. It starts with one claim of its own (plate AB123CD, 2024).
# Start: /usr/bin/python3 stubs/OxygenServer/oxygen_server.py PORT
import json, re, sys, threading
from datetime import datetime, timezone
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

UTENTI = {"carrozzeria": "segreta"}
BLOCCO = threading.Lock()

PRATICHE = {501: {
    "ID": 501, "SorgenteCodice": "OX-501", "TipoID": 1, "DataInserimento": datetime(2024, 3, 5, 9, 30),
    "SinistroData": datetime(2024, 3, 1), "SinistroOra": datetime(2024, 3, 1, 17, 45), "SinistroCodice": "SIN-2024-77",
    "SinistroIndirizzo": "Via Roma 10", "SinistroComune": "Milano", "SinistroProvincia": "MI", "SinistroNazione": "Italia",
    "SinistroP1CircostanzaID": 3, "SinistroP2CircostanzaID": 4, "ScatolaNera": False, "Note": "Urto in retromarcia",
    "P1_Targa": "AB123CD", "P1_Marca": "FIAT", "P1_Modello": "PANDA", "P1_Nome": "Mario", "P1_Cognome": "Rossi",
    "P1_RagioneSociale": "", "P1_CodiceFiscale": "RSSMRA80A01F205X", "P1_PartitaIva": "", "P1_Sesso": "M",
    "P1_ResidenzaIndirizzo": "Via Verdi 1", "P1_ResidenzaCap": "20100", "P1_ResidenzaComune": "Milano",
    "P1_ResidenzaProvincia": "MI", "P1_ResidenzaNazione": "Italia", "P1_Telefono": "02123456", "P1_Email": "mario.rossi@example.it",
    "P1_NumeroPolizza": "POL-1", "P1_VeicoloNumeroTelaio": "ZFA31200003456789",
    "P2_Targa": "EF456GH", "P2_Marca": "VOLKSWAGEN", "P2_Modello": "GOLF", "P2_Nome": "Anna", "P2_Cognome": "Bianchi",
    "P2_RagioneSociale": "", "P2_CodiceFiscale": "BNCNNA85B41F205Y", "P2_ResidenzaProvincia": "MI"}}

PREVENTIVI = {501: [{
    "ID": 701, "PraticaID": 501, "Nome": "Preventivo 1", "Note": "Paraurti posteriore", "Totale": 610.0,
    "DataInserimento": datetime(2024, 3, 6, 10, 0), "LavoroVE_SupplementoPercentuale": 10.0, "Smaltimento_Percentuale": 2.0,
    "Smaltimento_Massimo": 30.0, "LavoroVE_FinituraPercentuale": 5.0, "LavoroVE_FinituraMassimo": 50.0,
    "Righe": [
        {"Ordinamento": 2, "TipoID": 3, "Codice": "51117", "CodicePadre": "PARAURTI", "Descrizione": "Paraurti posteriore",
         "Quantita": 1.0, "PrezzoUnita": 300.0, "ScontoPercentuale": 0.0, "AliquotaIva": 22.0, "TotaleImponibile": 300.0,
         "TotaleIva": 66.0, "Totale": 366.0},
        {"Ordinamento": 1, "TipoID": 1, "Codice": "", "Descrizione": "Sostituzione paraurti", "LavoroSR_Ore": 1.5,
         "LavoroSR_Gravita": {"Codice": "SO"}, "LavoroVE_Ore": 2.0, "LavoroVE_Gravita": {"Codice": "SF"}, "Quantita": 1.0,
         "PrezzoUnita": 0.0, "AliquotaIva": 22.0, "TotaleImponibile": 200.0, "TotaleIva": 44.0, "Totale": 244.0}],
    "RigheRiepilogoManodopera": [
        {"Ordinamento": 1, "TipoID": 80, "Descrizione": "Riepilogo manodopera", "LavoroSR_Ore": 1.5, "LavoroVE_Ore": 2.0},
        {"Ordinamento": 2, "TipoID": 81, "Descrizione": "Supplemento doppio strato", "LavoroVE_Ore": 0.5}],
    "RigheRiepilogoTotali": [
        {"Ordinamento": 1, "TipoID": 100, "Descrizione": "Ricambi", "AliquotaIva": 22.0, "TotaleImponibile": 300.0, "TotaleIva": 66.0, "Totale": 366.0},
        {"Ordinamento": 2, "TipoID": 104, "Descrizione": "Manodopera carrozzeria", "Quantita": 3.5, "PrezzoUnita": 40.0,
         "AliquotaIva": 22.0, "TotaleImponibile": 140.0, "TotaleIva": 30.8, "Totale": 170.8}]}]}

FILES = {}       # id -> (name, bytes)
IMMAGINI = {}    # PraticaID -> [photo]
DOCUMENTI = {}   # PraticaID -> [document]
PROSSIMO = {"pratica": 900, "file": 1}


def aggiungi_file(elenco, pratica_id, nome, dati, host):
    fid = PROSSIMO["file"]
    PROSSIMO["file"] += 1
    FILES[fid] = (nome, dati)
    base, _, est = nome.rpartition(".")
    voce = {"ID": fid, "PraticaID": pratica_id, "Nome": base or nome, "Estensione": est, "Filename": nome,
            "Riservato": False, "AzureStorage": False, "Watermark": False, "DataInserimento": datetime.now(),
            "Url": "http://%s/File/%d/%s" % (host, fid, nome), "Thumb": "http://%s/File/%d/%s" % (host, fid, nome)}
    elenco.setdefault(pratica_id, []).append(voce)
    return voce


def json_oxygen(obj):
    def conv(o):
        if isinstance(o, datetime):
            ms = int(o.replace(tzinfo=timezone.utc).timestamp() * 1000)
            return "@@Date(%d)@@" % ms
        raise TypeError(o)
    return re.sub(r'"@@Date\((\d+)\)@@"', r'"\\/Date(\1)\\/"', json.dumps(obj, default=conv))


# The claim's numeric fields (int? in 014's PraticaOxygen): ids, catalogue codes, cc, km, kW.
NUMERICI = re.compile(r".*ID|.*Codice10001|P\d_Veicolo(Cilindrata|Km|PotenzaKw)")


def valore(nome, testo):
    # The form fields come as text: the numeric fields, True/False and "s" dates back to their
    # types; any other text (postcode, phone, ...) stays text.
    if NUMERICI.fullmatch(nome) and re.fullmatch(r"-?\d+", testo):
        return int(testo)
    if testo in ("True", "False"):
        return testo == "True"
    if re.fullmatch(r"\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d", testo):
        return datetime.strptime(testo, "%Y-%m-%dT%H:%M:%S")
    return testo


def multipart(corpo, tipo):
    confine = re.search(r'boundary="?([^";]+)"?', tipo).group(1).encode()
    parti = {}
    for parte in corpo.split(b"--" + confine):
        if b"\r\n\r\n" not in parte:
            continue
        testa, dati = parte.split(b"\r\n\r\n", 1)
        testa = testa.decode("utf-8", "replace")
        nome = re.search(r'name="?([^";\r\n]+)"?', testa)
        file = re.search(r'filename="?([^";\r\n]+)"?', testa)
        if nome:
            parti[nome.group(1)] = (file.group(1) if file else None, dati[:-2] if dati.endswith(b"\r\n") else dati)
    return parti


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def invia(self, corpo, tipo="application/json; charset=utf-8", stato=200):
        dati = corpo if isinstance(corpo, bytes) else corpo.encode("utf-8")
        self.send_response(stato)
        self.send_header("Content-Type", tipo)
        self.send_header("Content-Length", str(len(dati)))
        self.end_headers()
        self.wfile.write(dati)

    def risposta(self, data, successo=True, messaggio="", totale=None):
        r = {"success": successo, "url": self.path, "message": messaggio, "data": data}
        if totale is not None:
            r["totalCount"] = totale
        self.invia(json_oxygen(r))

    def comando(self):
        # /Api/{key}/{user}/{password}/{command}
        url = urlparse(self.path)
        m = re.fullmatch(r"/Api/[^/]*/([^/]*)/([^/]*)/(\w+)", url.path)
        if not m:
            return None, None
        if UTENTI.get(m.group(1)) != m.group(2) or not m.group(1):
            self.risposta(None, False, "Utente o password non validi", 0)
            return None, True
        return m.group(3), parse_qs(url.query)

    def do_GET(self):
        f = re.fullmatch(r"/File/(\d+)/.*", urlparse(self.path).path)
        if f and int(f.group(1)) in FILES:
            return self.invia(FILES[int(f.group(1))][1], "application/octet-stream")
        comando, q = self.comando()
        if comando is None:
            return None if q else self.invia("Not found", "text/plain", 404)
        with BLOCCO:
            if comando == "PraticaList":
                targa = q.get("P1_Targa", [""])[0].upper()
                da, a = q.get("DataInserimentoInizio", [""])[0], q.get("DataInserimentoFine", [""])[0]
                trovate = [p for p in PRATICHE.values() if str(p.get("P1_Targa", "")).upper() == targa
                           and da <= p["DataInserimento"].strftime("%Y-%m-%d") <= a]
                return self.risposta(trovate, totale=len(trovate))
            elenchi = {"PraticaPreventivoList": PREVENTIVI, "PraticaImmagineList": IMMAGINI, "PraticaDocumentoList": DOCUMENTI}
            if comando in elenchi:
                pid = int(q.get("PraticaID", ["0"])[0])
                if pid not in PRATICHE:
                    return self.risposta(None, False, "Pratica %d inesistente" % pid, 0)
                dati = elenchi[comando].get(pid, [])
                return self.risposta(dati, totale=len(dati))
        self.invia("Not found", "text/plain", 404)

    def do_POST(self):
        corpo = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        comando, _ = self.comando()
        if comando is None:
            return None if _ else self.invia("Not found", "text/plain", 404)
        with BLOCCO:
            if comando == "PraticaInsert":
                campi = {k: valore(k, v[0]) for k, v in parse_qs(corpo.decode("utf-8"), keep_blank_values=True).items()}
                if not campi.get("P1_Targa"):
                    return self.risposta(None, False, "Targa obbligatoria")
                PROSSIMO["pratica"] += 1
                campi.update({"ID": PROSSIMO["pratica"], "DataInserimento": datetime.now()})
                PRATICHE[campi["ID"]] = campi
                return self.risposta({"ID": campi["ID"]})
            if comando == "PraticaImmagineAdd":
                parti = multipart(corpo, self.headers.get("Content-Type", ""))
                pid = int(parti.get("PraticaID", (None, b"0"))[1] or 0)
                nome, dati = parti.get("File1", (None, None))
                if pid not in PRATICHE or not nome:
                    return self.risposta(None, False, "Pratica o file mancante")
                return self.risposta([aggiungi_file(IMMAGINI, pid, nome, dati, self.headers.get("Host"))])
        self.invia("Not found", "text/plain", 404)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    porta = int(sys.argv[1]) if len(sys.argv) > 1 else 5120
    host = "127.0.0.1:%d" % porta
    aggiungi_file(IMMAGINI, 501, "retro.jpg", b"\xff\xd8\xff\xe0 foto retro AB123CD \xff\xd9", host)
    aggiungi_file(DOCUMENTI, 501, "denuncia.pdf", b"%PDF-1.4 denuncia sinistro SIN-2024-77 %%EOF", host)
    ThreadingHTTPServer(("127.0.0.1", porta), Handler).serve_forever()
