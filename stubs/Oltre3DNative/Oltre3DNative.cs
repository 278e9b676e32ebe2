// STAND-IN (stubs/Oltre3DNative): replaces the product's native document engine (the C++ half of
// DRAROTEC.Oltre3D.ManSPratica, compiled into that module), which is not in the repository. The
// native classes the wrappers point at are plain unmanaged structs in unmanaged memory holding the
// fields the wrappers read and write; the engine keeps the lines of each document and its
// vehicle-database versions, recomputes its totals by VAT rate and by category (in decimal, to the
// cent) after every change, keeps the repair checklist and the lock flags, tells subscribed
// wrappers which property changed (a document's wrappers: each total, after every recomputation),
// and stores a whole job file
// (CSuperPratica) as a JSON file in a folder (OLTRE3D_PRATICHE_DIR, else "Pratiche" next to the
// program) where the real engine writes the shop database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DRAROTEC.BancaDati.Modello;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Oltre3D.ManSPratica;

namespace Oltre3DNative
{
    /// <summary>Native wide strings (HGLOBAL), as the engine's string members hold them.</summary>
    internal static class NativeString
    {
        internal static string Get(IntPtr p) => p == IntPtr.Zero ? "" : Marshal.PtrToStringUni(p);

        internal static void Set(ref IntPtr p, string value)
        {
            if (p != IntPtr.Zero)
                Marshal.FreeHGlobal(p);
            p = Marshal.StringToHGlobalUni(value ?? "");
        }
    }

    internal static unsafe class NativeMemory
    {
        internal static T* New<T>() where T : unmanaged
        {
            T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
            *p = default(T);
            return p;
        }

        /// <summary>Appends to a growable pointer array (count and capacity kept by the owner).</summary>
        internal static void Append<T>(ref T** items, ref int count, ref int capacity, T* item) where T : unmanaged
        {
            if (count == capacity)
            {
                capacity = capacity == 0 ? 8 : capacity * 2;
                items = (T**)(items == null ? Marshal.AllocHGlobal(capacity * sizeof(T*)) : Marshal.ReAllocHGlobal((IntPtr)items, (IntPtr)(capacity * sizeof(T*))));
            }
            items[count++] = item;
        }
    }

    /// <summary>
    /// Observable native subjects: a wrapper subscribes to the native object it wraps and is told
    /// the name of each property the engine changes on it.
    /// </summary>
    internal static class ObservableSubjects
    {
        private static readonly Dictionary<IntPtr, List<Action<string>>> observers = new Dictionary<IntPtr, List<Action<string>>>();

        internal static void Attach(IntPtr subject, Action<string> observer)
        {
            if (subject == IntPtr.Zero)
                return;
            lock (observers)
            {
                if (!observers.TryGetValue(subject, out List<Action<string>> list))
                    observers[subject] = list = new List<Action<string>>();
                list.Add(observer);
            }
        }

        internal static void Detach(IntPtr subject, Action<string> observer)
        {
            lock (observers)
            {
                if (observers.TryGetValue(subject, out List<Action<string>> list))
                    list.Remove(observer);
            }
        }

        internal static void DetachAll(IntPtr subject)
        {
            lock (observers)
                observers.Remove(subject);
        }

        internal static void Notify(IntPtr subject, string propertyName)
        {
            Action<string>[] list;
            lock (observers)
            {
                if (!observers.TryGetValue(subject, out List<Action<string>> l))
                    return;
                list = l.ToArray();
            }
            foreach (Action<string> observer in list)
                observer(propertyName);
        }
    }

    /// <summary>
    /// The engine's tables: VAT rates (Italian rates; code 1 is the ordinary rate) and the
    /// checklist of body panels each new document starts with.
    /// </summary>
    internal static unsafe class EngineTables
    {
        private static CIva* aliquote;
        internal const int NumAliquote = 4;
        internal const int IvaOrdinaria = 1;

        internal static readonly string[] Pannelli =
        {
            "Paraurti posteriore", "Parafango posteriore sx", "Cofano posteriore", "Parafango posteriore dx",
            "Porta posteriore sx", "Porta posteriore dx", "Tetto", "Porta anteriore sx", "Porta anteriore dx",
            "Parafango anteriore sx", "Cofano anteriore", "Parafango anteriore dx", "Paraurti anteriore", "Intero veicolo"
        };

        internal static CIva* Aliquote
        {
            get
            {
                if (aliquote == null)
                {
                    CIva* a = (CIva*)Marshal.AllocHGlobal(NumAliquote * sizeof(CIva));
                    int[] cod = { 1, 2, 3, 4 };
                    decimal[] perc = { 22, 10, 4, 0 };
                    string[] descr = { "Iva 22%", "Iva 10%", "Iva 4%", "Esente" };
                    for (int i = 0; i < NumAliquote; i++)
                    {
                        a[i] = default(CIva);
                        a[i].ivaCod = cod[i];
                        a[i].aliquota = perc[i];
                        NativeString.Set(ref a[i].descr, descr[i]);
                    }
                    aliquote = a;
                }
                return aliquote;
            }
        }

        /// <summary>An amount rounded to the cent, half away from zero.</summary>
        internal static decimal Cent(decimal amount) => Math.Round(amount, 2, MidpointRounding.AwayFromZero);

        /// <summary>The tax at that rate on a taxable amount, rounded to the cent.</summary>
        internal static decimal Imposta(decimal imponibile, CIva* iva) => Cent(imponibile * iva->aliquota / 100);

        /// <summary>The rate with that code; an unknown code is taxed at the ordinary rate.</summary>
        internal static CIva* FindIva(int ivaCod)
        {
            for (int i = 0; i < NumAliquote; i++)
                if (Aliquote[i].ivaCod == ivaCod)
                    return &Aliquote[i];
            return &Aliquote[0];
        }
    }

    /// <summary>
    /// A document's vehicle-database version as the engine keeps it: the version, its model and
    /// its parts with their times of each time-table owner (1..7), as JSON text.
    /// </summary>
    internal static class VersioneStore
    {
        internal static string Write(Versione versione)
        {
            JObject o = JObject.FromObject(versione);
            for (int i = 0; i < versione.parti.Count; i++)
            {
                JObject tempi = new JObject();
                for (int owner = 1; owner <= 7; owner++)
                {
                    decimal[,,] t = versione.parti[i].GetTempi(versione, owner);
                    if (t.Cast<decimal>().Any(x => x != 0))
                        tempi[owner.ToString()] = JArray.FromObject(t);
                }
                o["parti"][i]["tempi"] = tempi;
            }
            return o.ToString(Formatting.None);
        }

        /// <summary>The version the text holds, or null for no text.</summary>
        internal static Versione Read(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            JObject o = JObject.Parse(text);
            Versione versione = o.ToObject<Versione>();
            for (int i = 0; i < versione.parti.Count; i++)
                foreach (JProperty t in ((JObject)o["parti"][i]["tempi"]).Properties())
                    versione.parti[i].SetTempi(int.Parse(t.Name), t.Value.ToObject<decimal[,,]>());
            return versione;
        }
    }

    /// <summary>Job files kept as JSON files in one folder, named after the job code.</summary>
    internal static unsafe class PraticaStore
    {
        internal static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("OLTRE3D_PRATICHE_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pratiche");
                return dir;
            }
        }

        private static string FileOf(string praCod) => Path.Combine(Folder, praCod + ".json");

        internal static void Save(CSuperPratica* pratica)
        {
            JArray subs = new JArray();
            for (int s = 0; s < pratica->nSubs; s++)
            {
                CSubPratica* sub = pratica->subs[s];
                JArray docs = new JArray();
                for (int d = 0; d < sub->nDocs; d++)
                    docs.Add(WriteDoc(sub->docs[d]));
                subs.Add(new JObject { ["documenti"] = docs });
            }
            string praCod = NativeString.Get(pratica->praCod);
            Directory.CreateDirectory(Folder);
            File.WriteAllText(FileOf(praCod), new JObject { ["praCod"] = praCod, ["subPratiche"] = subs }.ToString());
        }

        /// <summary>Reads a saved job file into the empty job; false when none is saved under its code.</summary>
        internal static bool Load(CSuperPratica* pratica)
        {
            string file = FileOf(NativeString.Get(pratica->praCod));
            if (!File.Exists(file))
                return false;
            JObject json = JObject.Parse(File.ReadAllText(file));
            foreach (JObject s in json["subPratiche"])
            {
                CSubPratica* sub = CSuperPratica.AddSubPratica(pratica);
                foreach (JObject d in s["documenti"])
                    ReadDoc(CDocFactory.fit(sub, (CDocFactoryType)(int)d["tipo"]), d);
            }
            return true;
        }

        private static readonly string[] headerNames = { "cliNomeF", "cliNomeL", "veiDescr", "veiTarga", "veiVernice", "veiCodiceColore", "praCod", "praNote", "praRepair", "veibdDescr" };

        private static JObject WriteHeader(CGenDocData* h)
        {
            JObject o = new JObject();
            IntPtr* strings = &h->cliNomeF;
            for (int i = 0; i < headerNames.Length; i++)
                o[headerNames[i]] = NativeString.Get(strings[i]);
            o["praDataEntr"] = h->praDataEntr;
            JArray checks = new JArray();
            for (int i = 0; i < h->nRepairs; i++)
                checks.Add(h->repairs[i].isChecked != 0);
            o["repairs"] = checks;
            return o;
        }

        private static void ReadHeader(CGenDocData* h, JObject o)
        {
            IntPtr* strings = &h->cliNomeF;
            for (int i = 0; i < headerNames.Length; i++)
                NativeString.Set(ref strings[i], (string)o[headerNames[i]]);
            h->praDataEntr = (long)o["praDataEntr"];
            JArray checks = (JArray)o["repairs"];
            for (int i = 0; i < h->nRepairs && i < checks.Count; i++)
                h->repairs[i].isChecked = (bool)checks[i] ? (byte)1 : (byte)0;
        }

        private static JObject WriteDoc(CDocumentoDoc* doc)
        {
            CDocumento* d = &doc->doc;
            JArray voci = new JArray();
            for (int i = 0; i < doc->nVoci; i++)
            {
                CVoce* v = &doc->voci[i]->voce;
                voci.Add(new JObject
                {
                    ["descr"] = NativeString.Get(v->descr), ["note"] = NativeString.Get(v->note),
                    ["parCodice"] = NativeString.Get(v->parCodice), ["codiceCostruttore"] = NativeString.Get(v->codiceCostruttore),
                    ["tipo"] = v->tipo, ["prezzo"] = v->prezzo, ["qta"] = v->qta, ["imponibile"] = v->imponibile,
                    ["faseN"] = v->faseCicloVerniciaturaN, ["faseId"] = v->faseVerniciaturaId,
                    ["risorsaId"] = v->risorsaFaseCicloVerniciaturaId, ["catCod"] = v->catCod, ["ivaCod"] = v->ivaCod
                });
            }
            return new JObject
            {
                ["tipo"] = (int)doc->tipo, ["own"] = WriteHeader(&doc->gen.own), ["notOwn"] = WriteHeader(&doc->gen.notOwn),
                ["numero"] = d->numero, ["data"] = d->data, ["note"] = NativeString.Get(d->note), ["rifiutiPerc"] = d->rifiutiPerc,
                ["tipoCalcolo"] = d->tipoCalcolo, ["codTempi"] = d->codTempi, ["fiscLocked"] = d->fiscLocked, ["opacLocked"] = d->opacLocked,
                ["cicloVerniciaturaId"] = d->idCicloVerniciatura, ["statoValoreTempi"] = doc->statoValoreTempi, ["escludiLA"] = doc->escludiLA,
                ["verCodPratica"] = NativeString.Get(doc->verCodPratica), ["verCodAggiornato"] = NativeString.Get(doc->verCodAggiornato),
                ["versionePratica"] = NativeString.Get(doc->versionePratica), ["versioneAggiornato"] = NativeString.Get(doc->versioneAggiornato),
                ["voci"] = voci
            };
        }

        private static void ReadDoc(CDocumentoDoc* doc, JObject o)
        {
            CDocumento* d = &doc->doc;
            ReadHeader(&doc->gen.own, (JObject)o["own"]);
            ReadHeader(&doc->gen.notOwn, (JObject)o["notOwn"]);
            d->numero = (int)o["numero"];
            d->data = (long)o["data"];
            NativeString.Set(ref d->note, (string)o["note"]);
            d->rifiutiPerc = (double)o["rifiutiPerc"];
            d->tipoCalcolo = (byte)o["tipoCalcolo"];
            d->codTempi = (int)o["codTempi"];
            d->fiscLocked = (byte)o["fiscLocked"];
            d->opacLocked = (byte)o["opacLocked"];
            d->idCicloVerniciatura = (int)o["cicloVerniciaturaId"];
            doc->statoValoreTempi = (int)o["statoValoreTempi"];
            doc->escludiLA = (byte)o["escludiLA"];
            NativeString.Set(ref doc->verCodPratica, (string)o["verCodPratica"]);
            NativeString.Set(ref doc->verCodAggiornato, (string)o["verCodAggiornato"]);
            NativeString.Set(ref doc->versionePratica, (string)o["versionePratica"]);
            NativeString.Set(ref doc->versioneAggiornato, (string)o["versioneAggiornato"]);
            foreach (JObject j in o["voci"])
            {
                CVoceDoc* vd = CVoceDoc.New();
                CVoce* v = &vd->voce;
                NativeString.Set(ref v->descr, (string)j["descr"]);
                NativeString.Set(ref v->note, (string)j["note"]);
                NativeString.Set(ref v->parCodice, (string)j["parCodice"]);
                NativeString.Set(ref v->codiceCostruttore, (string)j["codiceCostruttore"]);
                v->tipo = (int)j["tipo"];
                v->prezzo = (decimal)j["prezzo"];
                v->qta = (decimal)j["qta"];
                v->imponibile = (decimal)j["imponibile"];
                v->faseCicloVerniciaturaN = (int)j["faseN"];
                v->faseVerniciaturaId = (int)j["faseId"];
                v->risorsaFaseCicloVerniciaturaId = (int)j["risorsaId"];
                v->catCod = (int)j["catCod"];
                v->ivaCod = (int)j["ivaCod"];
                CDocumentoDoc.AddVoce(doc, vd);
            }
        }
    }
}

internal enum TabTempi
{
    /// <summary>Best time of every time table (the lowest non-zero time).</summary>
    TEMPI_MIGLIOR_PREZZO = 0,
    /// <summary>Times of the price list (owner code of the shop's own time table).</summary>
    TEMPI_A_LISTINO = 5
}

/// <summary>Kind of line: catalogue spare part (par_codice), generic spare part (manufacturer code), other.</summary>
internal enum TipoVoce
{
    Generica = 0,
    Ricambio = 1,
    RicambioGen = 2
}

[StructLayout(LayoutKind.Sequential)]
public struct CVoce
{
    internal IntPtr descr;
    internal IntPtr note;
    internal IntPtr parCodice;
    internal IntPtr codiceCostruttore;
    internal int tipo;
    internal decimal prezzo;
    internal decimal qta;
    internal decimal imponibile;
    internal int faseCicloVerniciaturaN;
    internal int faseVerniciaturaId;
    internal int risorsaFaseCicloVerniciaturaId;
    internal int catCod;
    internal int ivaCod;
}

/// <summary>A document line: the line data (CVoce base) and the document holding it (null while detached).</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CVoceDoc
{
    internal CVoce voce;
    internal CDocumentoDoc* documento;

    /// <summary>new CVoceDoc(): a detached line, quantity 1, ordinary VAT rate.</summary>
    internal static CVoceDoc* New()
    {
        CVoceDoc* v = Oltre3DNative.NativeMemory.New<CVoceDoc>();
        v->voce.qta = 1;
        v->voce.ivaCod = Oltre3DNative.EngineTables.IvaOrdinaria;
        return v;
    }

    /// <summary>Copy of a line's data into a new detached line.</summary>
    internal static CVoceDoc* Copy(CVoceDoc* source)
    {
        CVoceDoc* v = New();
        v->voce = source->voce;
        v->voce.descr = v->voce.note = v->voce.parCodice = v->voce.codiceCostruttore = IntPtr.Zero;
        Oltre3DNative.NativeString.Set(ref v->voce.descr, Oltre3DNative.NativeString.Get(source->voce.descr));
        Oltre3DNative.NativeString.Set(ref v->voce.note, Oltre3DNative.NativeString.Get(source->voce.note));
        Oltre3DNative.NativeString.Set(ref v->voce.parCodice, Oltre3DNative.NativeString.Get(source->voce.parCodice));
        Oltre3DNative.NativeString.Set(ref v->voce.codiceCostruttore, Oltre3DNative.NativeString.Get(source->voce.codiceCostruttore));
        return v;
    }

    /// <summary>
    /// A value of the line changed: observers hear the property, and the document holding the
    /// line recomputes its totals.
    /// </summary>
    internal static void Changed(CVoceDoc* v, string propertyName)
    {
        Oltre3DNative.ObservableSubjects.Notify((IntPtr)v, propertyName);
        if (v->documento != null)
            CDocumentoDoc.Calcola(v->documento);
    }

    /// <summary>
    /// The kind of a line follows its codes: a part code (par_codice) makes it a catalogue spare
    /// part, a manufacturer code without one a generic spare part, no code an ordinary line.
    /// </summary>
    internal static void SetTipoDaCodici(CVoceDoc* v)
    {
        if (Oltre3DNative.NativeString.Get(v->voce.parCodice) != "")
            v->voce.tipo = (int)TipoVoce.Ricambio;
        else if (Oltre3DNative.NativeString.Get(v->voce.codiceCostruttore) != "")
            v->voce.tipo = (int)TipoVoce.RicambioGen;
        else
            v->voce.tipo = (int)TipoVoce.Generica;
    }

    /// <summary>Price and quantity give the taxable amount, rounded to the cent.</summary>
    internal static void SetPrezzoQta(CVoceDoc* v, decimal prezzo, decimal qta, string propertyName)
    {
        v->voce.prezzo = prezzo;
        v->voce.qta = qta;
        v->voce.imponibile = Oltre3DNative.EngineTables.Cent(prezzo * qta);
        Oltre3DNative.ObservableSubjects.Notify((IntPtr)v, propertyName);
        Changed(v, "Imponibile");
    }
}

[StructLayout(LayoutKind.Sequential)]
public struct CRepairXPratica
{
    internal int repairId;
    internal IntPtr descr;
}

[StructLayout(LayoutKind.Sequential)]
public struct CRepairXPraticaExt
{
    internal CRepairXPratica repair;
    internal byte isChecked;
}

/// <summary>One copy of the header of a document (own data, or the job's data for bOwn 0).</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CGenDocData
{
    // The string members follow one another: the store walks them in this order.
    internal IntPtr cliNomeF;
    internal IntPtr cliNomeL;
    internal IntPtr veiDescr;
    internal IntPtr veiTarga;
    internal IntPtr veiVernice;
    internal IntPtr veiCodiceColore;
    internal IntPtr praCod;
    internal IntPtr praNote;
    internal IntPtr praRepair;
    internal IntPtr veibdDescr;
    internal long praDataEntr;
    internal CRepairXPraticaExt* repairs;
    internal int nRepairs;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct CGenDoc
{
    internal CGenDocData own;
    internal CGenDocData notOwn;

    internal static CGenDocData* Data(CGenDoc* g, int bOwn) => bOwn != 0 ? &g->own : &g->notOwn;

    internal static CRepairXPraticaExt* FindRepair(CGenDoc* g, int repairId, int bOwn)
    {
        CGenDocData* h = Data(g, bOwn);
        for (int i = 0; i < h->nRepairs; i++)
            if (h->repairs[i].repair.repairId == repairId)
                return &h->repairs[i];
        return null;
    }

    /// <summary>Each copy of the header starts with the panel checklist, ids 1 to n, unchecked.</summary>
    internal static void InitRepairs(CGenDocData* h)
    {
        string[] pannelli = Oltre3DNative.EngineTables.Pannelli;
        h->repairs = (CRepairXPraticaExt*)Marshal.AllocHGlobal(pannelli.Length * sizeof(CRepairXPraticaExt));
        h->nRepairs = pannelli.Length;
        for (int i = 0; i < pannelli.Length; i++)
        {
            h->repairs[i] = default(CRepairXPraticaExt);
            h->repairs[i].repair.repairId = i + 1;
            Oltre3DNative.NativeString.Set(ref h->repairs[i].repair.descr, pannelli[i]);
        }
    }
}

[StructLayout(LayoutKind.Sequential)]
public struct CDocumento
{
    internal int numero;
    internal long data;
    internal IntPtr note;
    internal double rifiutiPerc;
    internal byte tipoCalcolo;
    internal int codTempi;
    internal byte fiscLocked;
    internal byte opacLocked;
    internal int idCicloVerniciatura;
    internal decimal totImponibile;
    internal decimal totImposta;
    internal decimal totGenerale;
    internal decimal totTempoManodoperaFasi;
    internal decimal totTempoProcessoFasi;
}

[StructLayout(LayoutKind.Sequential)]
public struct CIva
{
    internal int ivaCod;
    internal decimal aliquota;
    internal IntPtr descr;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct CTotaleIva
{
    internal CIva* iva;
    internal decimal imponibile;
    internal decimal imposta;
    internal decimal totale;
}

[StructLayout(LayoutKind.Sequential)]
public struct CTotaleCategoria
{
    internal int catCod;
    internal IntPtr descr;
    internal decimal imponibile;
    internal decimal imposta;
    internal decimal totale;
}

/// <summary>
/// A document (estimate or final statement): the header (CGenDoc base), the document data, its
/// lines in order and its totals.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CDocumentoDoc
{
    internal CGenDoc gen;
    internal CDocumento doc;
    internal Oltre3D.ManSPratica.CDocFactoryType tipo;
    internal Oltre3D.ManSPratica.CSubPratica* subPratica;
    internal CVoceDoc** voci;
    internal int nVoci;
    internal int capVoci;
    // Totals live in blocks allocated once per document, so wrappers over them stay valid.
    internal const int MaxTotali = 64;
    internal CTotaleIva* totaliIva;
    internal int nTotaliIva;
    internal CTotaleCategoria* totaliCategoria;
    internal int nTotaliCategoria;
    internal int statoValoreTempi;
    internal byte escludiLA;
    // Codes of the vehicle-database versions (of the job file, updated for the times).
    internal IntPtr verCodPratica;
    internal IntPtr verCodAggiornato;
    // The same versions with their model and parts (VersioneStore's text).
    internal IntPtr versionePratica;
    internal IntPtr versioneAggiornato;

    internal CDocumento* GetCDocumentoPtr()
    {
        fixed (CDocumento* p = &doc)
            return p;
    }

    internal static CDocumentoDoc* New(Oltre3D.ManSPratica.CDocFactoryType tipo)
    {
        CDocumentoDoc* d = Oltre3DNative.NativeMemory.New<CDocumentoDoc>();
        d->tipo = tipo;
        d->doc.data = DateTime.Today.Ticks;
        d->doc.tipoCalcolo = 1;
        CGenDoc.InitRepairs(&d->gen.own);
        CGenDoc.InitRepairs(&d->gen.notOwn);
        d->totaliIva = (CTotaleIva*)Marshal.AllocHGlobal(MaxTotali * sizeof(CTotaleIva));
        d->totaliCategoria = (CTotaleCategoria*)Marshal.AllocHGlobal(MaxTotali * sizeof(CTotaleCategoria));
        for (int i = 0; i < MaxTotali; i++)
            d->totaliCategoria[i] = default(CTotaleCategoria);
        return d;
    }

    internal static int IndexOf(CDocumentoDoc* d, CVoceDoc* v)
    {
        for (int i = 0; i < d->nVoci; i++)
            if (d->voci[i] == v)
                return i;
        return -1;
    }

    /// <summary>Appends a detached line; false if the line already belongs to a document.</summary>
    internal static bool AddVoce(CDocumentoDoc* d, CVoceDoc* v)
    {
        if (v == null || v->documento != null)
            return false;
        Oltre3DNative.NativeMemory.Append(ref d->voci, ref d->nVoci, ref d->capVoci, v);
        v->documento = d;
        Calcola(d);
        return true;
    }

    /// <summary>Takes a line out of the document (it stays allocated, detached); false if absent.</summary>
    internal static bool RemoveVoce(CDocumentoDoc* d, CVoceDoc* v)
    {
        int ix = IndexOf(d, v);
        if (ix < 0)
            return false;
        for (int i = ix; i < d->nVoci - 1; i++)
            d->voci[i] = d->voci[i + 1];
        d->nVoci--;
        v->documento = null;
        Calcola(d);
        return true;
    }

    /// <summary>
    /// Puts the document's lines in the given order; lines of the document the order leaves out
    /// follow in their previous order, pointers not in the document are ignored.
    /// </summary>
    internal static void Reorder(CDocumentoDoc* d, CVoceDoc** order, int n)
    {
        List<IntPtr> lines = new List<IntPtr>();
        for (int i = 0; i < n; i++)
            if (IndexOf(d, order[i]) >= 0 && !lines.Contains((IntPtr)order[i]))
                lines.Add((IntPtr)order[i]);
        for (int i = 0; i < d->nVoci; i++)
            if (!lines.Contains((IntPtr)d->voci[i]))
                lines.Add((IntPtr)d->voci[i]);
        for (int i = 0; i < lines.Count; i++)
            d->voci[i] = (CVoceDoc*)lines[i];
    }

    /// <summary>
    /// Totals: per VAT rate, taxable sum, tax on the sum rounded to the cent, total; per category,
    /// the taxable sum and the tax on the sum of its lines of each rate, as for the rate's total;
    /// the document's totals are the sums of the rates.
    /// Painting-phase times: labour (resource 1) and process (energy, resource 3) quantities.
    /// </summary>
    internal static void Calcola(CDocumentoDoc* d)
    {
        d->nTotaliIva = 0;
        d->nTotaliCategoria = 0;
        d->doc.totTempoManodoperaFasi = 0;
        d->doc.totTempoProcessoFasi = 0;
        for (int i = 0; i < d->nVoci; i++)
        {
            CVoce* v = &d->voci[i]->voce;
            CIva* iva = Oltre3DNative.EngineTables.FindIva(v->ivaCod);
            CTotaleIva* ti = null;
            for (int t = 0; t < d->nTotaliIva && ti == null; t++)
                if (d->totaliIva[t].iva == iva)
                    ti = &d->totaliIva[t];
            if (ti == null && d->nTotaliIva < MaxTotali)
            {
                ti = &d->totaliIva[d->nTotaliIva++];
                *ti = default(CTotaleIva);
                ti->iva = iva;
            }
            if (ti != null)
                ti->imponibile += v->imponibile;

            CTotaleCategoria* tc = null;
            for (int t = 0; t < d->nTotaliCategoria && tc == null; t++)
                if (d->totaliCategoria[t].catCod == v->catCod)
                    tc = &d->totaliCategoria[t];
            if (tc == null && d->nTotaliCategoria < MaxTotali)
            {
                tc = &d->totaliCategoria[d->nTotaliCategoria++];
                tc->catCod = v->catCod;
                Oltre3DNative.NativeString.Set(ref tc->descr, "Categoria " + v->catCod);
                tc->imponibile = tc->imposta = 0;
            }
            if (tc != null)
                tc->imponibile += v->imponibile;

            if (v->faseCicloVerniciaturaN > 0)
            {
                if (v->risorsaFaseCicloVerniciaturaId == 1)
                    d->doc.totTempoManodoperaFasi += v->qta;
                else if (v->risorsaFaseCicloVerniciaturaId == 3)
                    d->doc.totTempoProcessoFasi += v->qta;
            }
        }
        for (int c = 0; c < d->nTotaliCategoria; c++)
        {
            CTotaleCategoria* tc = &d->totaliCategoria[c];
            for (int t = 0; t < d->nTotaliIva; t++)
            {
                decimal imponibile = 0;
                for (int i = 0; i < d->nVoci; i++)
                    if (d->voci[i]->voce.catCod == tc->catCod && Oltre3DNative.EngineTables.FindIva(d->voci[i]->voce.ivaCod) == d->totaliIva[t].iva)
                        imponibile += d->voci[i]->voce.imponibile;
                tc->imposta += Oltre3DNative.EngineTables.Imposta(Oltre3DNative.EngineTables.Cent(imponibile), d->totaliIva[t].iva);
            }
            tc->totale = tc->imponibile + tc->imposta;
        }
        d->doc.totImponibile = d->doc.totImposta = 0;
        for (int t = 0; t < d->nTotaliIva; t++)
        {
            CTotaleIva* ti = &d->totaliIva[t];
            ti->imponibile = Oltre3DNative.EngineTables.Cent(ti->imponibile);
            ti->imposta = Oltre3DNative.EngineTables.Imposta(ti->imponibile, ti->iva);
            ti->totale = ti->imponibile + ti->imposta;
            d->doc.totImponibile += ti->imponibile;
            d->doc.totImposta += ti->imposta;
        }
        d->doc.totGenerale = d->doc.totImponibile + d->doc.totImposta;
        // The document's observers (its wrappers, subscribed to its CGenDoc base) hear the totals that changed.
        foreach (string totale in new[] { "TotaliIva", "TotaliCategoria", "TotImponibile", "TotGenerale", "TotTempoManodoperaFasi", "TotTempoProcessoFasi" })
            Oltre3DNative.ObservableSubjects.Notify((IntPtr)d, totale);
    }
}

/// <summary>The whole job file: its code and its sub-files (customer side first).</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct CSuperPratica
{
    internal IntPtr praCod;
    internal Oltre3D.ManSPratica.CSubPratica** subs;
    internal int nSubs;
    internal int capSubs;

    internal static Oltre3D.ManSPratica.CSubPratica* AddSubPratica(CSuperPratica* p)
    {
        Oltre3D.ManSPratica.CSubPratica* s = Oltre3DNative.NativeMemory.New<Oltre3D.ManSPratica.CSubPratica>();
        s->superPratica = p;
        Oltre3DNative.NativeMemory.Append(ref p->subs, ref p->nSubs, ref p->capSubs, s);
        return s;
    }

    /// <summary>Opens the job file with that code: the saved one, else a new one with one sub-file.</summary>
    internal static CSuperPratica* Open(string praCod)
    {
        CSuperPratica* p = Oltre3DNative.NativeMemory.New<CSuperPratica>();
        Oltre3DNative.NativeString.Set(ref p->praCod, praCod);
        if (!Oltre3DNative.PraticaStore.Load(p))
            AddSubPratica(p);
        return p;
    }
}

namespace Oltre3D.ManSPratica
{
    public enum CDocFactoryType
    {
        ENUM_TYPE_PREVENTIVO = 1,
        ENUM_TYPE_CONSUNTIVO = 2
    }

    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct CSubPratica
    {
        internal CSuperPratica* superPratica;
        internal CDocumentoDoc** docs;
        internal int nDocs;
        internal int capDocs;
    }

    public unsafe struct CDocFactory
    {
        /// <summary>Creates a document of that type in the sub-file, with the job's code in both headers.</summary>
        internal static CDocumentoDoc* fit(CSubPratica* subPratica, CDocFactoryType tipo)
        {
            CDocumentoDoc* d = CDocumentoDoc.New(tipo);
            d->subPratica = subPratica;
            string praCod = Oltre3DNative.NativeString.Get(subPratica->superPratica->praCod);
            Oltre3DNative.NativeString.Set(ref d->gen.own.praCod, praCod);
            Oltre3DNative.NativeString.Set(ref d->gen.notOwn.praCod, praCod);
            Oltre3DNative.NativeMemory.Append(ref subPratica->docs, ref subPratica->nDocs, ref subPratica->capDocs, d);
            return d;
        }
    }
}
