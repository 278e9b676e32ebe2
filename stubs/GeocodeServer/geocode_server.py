#!/usr/bin/env python3
# Stand-in for the Google Maps Geocoding API (geocode/json) called by 004_GoogleApis (GoogleGeoCode):
# answers in the same JSON shape (status, results[].geometry.location...) from its own small address
# table; an unknown address gives ZERO_RESULTS, a missing or wrong key REQUEST_DENIED.
# Start: python3 stubs/GeocodeServer/geocode_server.py [PORT] [KEY]   (127.0.0.1, default 5102, key CHIAVE-LOCALE)
import json, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

# via, numero, cap, localita, provincia, lat, lng
INDIRIZZI = [
    ("Via Roma", "10", "10121", "Torino", "TO", 45.0677551, 7.6824892),
    ("Piazza del Duomo", "1", "20122", "Milano", "MI", 45.4640976, 9.1919265),
    ("Via dei Fori Imperiali", "1", "00186", "Roma", "RM", 41.8925021, 12.4853387),
]
CHIAVE = "CHIAVE-LOCALE"


def normalizza(testo):
    return " ".join(testo.replace("+", " ").lower().split())


def risultato(via, numero, cap, localita, provincia, lat, lng):
    componenti = [(numero, numero, ["street_number"]), (via, via, ["route"]), (localita, localita, ["locality", "political"]),
                  (provincia, provincia, ["administrative_area_level_2", "political"]), ("Italia", "IT", ["country", "political"]),
                  (cap, cap, ["postal_code"])]
    vista = {"northeast": {"lat": lat + 0.0013, "lng": lng + 0.0013}, "southwest": {"lat": lat - 0.0013, "lng": lng - 0.0013}}
    return {"address_components": [{"long_name": l, "short_name": s, "types": t} for l, s, t in componenti],
            "formatted_address": "%s, %s, %s %s %s, Italia" % (via, numero, cap, localita, provincia),
            "geometry": {"location": {"lat": lat, "lng": lng}, "location_type": "ROOFTOP", "viewport": vista},
            "partial_match": False, "types": ["street_address"]}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_GET(self):
        url = urlparse(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path != "/maps/api/geocode/json":
            corpo, stato = {"status": "INVALID_REQUEST", "results": [], "error_message": "Percorso sconosciuto"}, 404
        elif q.get("key") != CHIAVE:
            corpo, stato = {"status": "REQUEST_DENIED", "results": [], "error_message": "The provided API key is invalid."}, 200
        else:
            cercato = normalizza(q.get("address", ""))
            trovati = [risultato(*r) for r in INDIRIZZI if normalizza(" ".join(r[:4])) == cercato]
            corpo, stato = {"status": "OK" if trovati else "ZERO_RESULTS", "results": trovati}, 200
        dati = json.dumps(corpo).encode("utf-8")
        self.send_response(stato)
        self.send_header("Content-Type", "application/json; charset=UTF-8")
        self.send_header("Content-Length", str(len(dati)))
        self.end_headers()
        self.wfile.write(dati)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    porta = int(sys.argv[1]) if len(sys.argv) > 1 else 5102
    CHIAVE = sys.argv[2] if len(sys.argv) > 2 else CHIAVE
    print("Geocode stand-in su http://127.0.0.1:%d/maps/api/geocode/json" % porta, flush=True)
    ThreadingHTTPServer(("127.0.0.1", porta), Handler).serve_forever()
