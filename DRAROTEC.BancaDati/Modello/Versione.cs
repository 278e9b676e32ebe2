using System.Collections.Generic;

namespace DRAROTEC.BancaDati.Modello
{
    /// <summary>A version of a vehicle model with its catalogue parts (originals and aftermarkets).</summary>
    public class Versione
    {
        public Versione(string codice, string descrizioneCompleta, Modello modello)
        {
            this.codice = codice;
            this.descrizioneCompleta = descrizioneCompleta;
            this.modello = modello;
            this.parti = new List<Parte>();
        }

        public string codice { get; set; }
        public string descrizioneCompleta { get; set; }
        public Modello modello { get; set; }
        public List<Parte> parti { get; private set; }
    }
}
