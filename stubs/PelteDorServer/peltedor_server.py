#!/usr/bin/env python3
# Stand-in for the sign-in and service-level web services called by 015_PelteDor (UserManager, endpoints
# UserService and MitoService of ConfigManager, appSettings of PelteDor.dll.config):
#   POST /rest/auth {company, username, password} -> 200 {success, access_token} for a known user,
#        401 for a wrong password, 201 (user registered, ticket opened) for an unknown user name;
#   GET  /rest/services/mito (Bearer token) -> the user's service level as text, "-1" = not enabled;
#   POST /rest/services/mito/livello {username, livello} -> grants a level. FOR TESTS ONLY: the level is a
#        paid subscription that 015 checks before its paid services (photos need level 1, plate finder 1-5);
#        the real levels are set by the service's operators, and only a test's own call may grant one here.
#        No level is granted at start.
# Start: python3 stubs/PelteDorServer/peltedor_server.py [PORT]   (127.0.0.1, default 5104)
import json, secrets, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse

UTENTI = {"carrozzeria.rossi": "Rossi2024*", "perito.bianchi": "Bianchi99!"}
LIVELLI = {}
TOKENS = {}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def rispondi(self, stato, testo, tipo="application/json; charset=utf-8"):
        dati = testo.encode("utf-8")
        self.send_response(stato)
        self.send_header("Content-Type", tipo)
        self.send_header("Content-Length", str(len(dati)))
        self.end_headers()
        self.wfile.write(dati)

    def do_POST(self):
        corpo = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        percorso = urlparse(self.path).path.rstrip("/")
        if percorso == "/rest/auth":
            utente, password = corpo.get("username", ""), corpo.get("password", "")
            if utente not in UTENTI:
                UTENTI[utente] = password
                return self.rispondi(201, json.dumps({"success": True, "message": "Utente registrato, richiesta di attivazione aperta"}))
            if UTENTI[utente] != password:
                return self.rispondi(401, json.dumps({"success": False, "message": "Credenziali non valide"}))
            token = secrets.token_hex(16)
            TOKENS[token] = utente
            return self.rispondi(200, json.dumps({"success": True, "access_token": token, "token_type": "bearer"}))
        if percorso == "/rest/services/mito/livello" and corpo.get("username") in UTENTI:
            LIVELLI[corpo["username"]] = int(corpo.get("livello", -1))
            return self.rispondi(200, json.dumps({"success": True}))
        self.rispondi(404, json.dumps({"success": False, "message": "Risorsa non trovata"}))

    def do_GET(self):
        if urlparse(self.path).path.rstrip("/") != "/rest/services/mito":
            return self.rispondi(404, json.dumps({"success": False}))
        utente = TOKENS.get(self.headers.get("Authorization", "")[len("Bearer "):])
        if utente is None:
            return self.rispondi(401, json.dumps({"success": False, "message": "Token non valido"}))
        self.rispondi(200, str(LIVELLI.get(utente, -1)), "text/plain; charset=utf-8")

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    porta = int(sys.argv[1]) if len(sys.argv) > 1 else 5104
    print("Stand-in accesso/livelli su http://127.0.0.1:%d/rest/auth e /rest/services/mito" % porta, flush=True)
    ThreadingHTTPServer(("127.0.0.1", porta), Handler).serve_forever()
