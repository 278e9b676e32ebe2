using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using DRAROTEC.BancaDati.Modello;
using Oltre3DNative;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    // Native accessors of DocumentoDoc (the other half is DocumentoDoc.cs).
    public partial class DocumentoDoc
    {
        public virtual unsafe DateTime GetDocData()
        {
            DateTime value = m_pNativeDocument == null ? DateTime.MinValue : new DateTime(m_pNativeDocument->doc.data);
            GC.KeepAlive(this);
            return value;
        }

        public virtual unsafe void SetDocData(DateTime Data)
        {
            if (m_pNativeDocument != null)
                m_pNativeDocument->doc.data = Data.Ticks;
            GC.KeepAlive(this);
        }

        public virtual unsafe string GetDocNote()
        {
            string value = m_pNativeDocument == null ? "" : NativeString.Get(m_pNativeDocument->doc.note);
            GC.KeepAlive(this);
            return value;
        }

        public virtual unsafe void SetDocNote(string Note)
        {
            if (m_pNativeDocument != null)
                NativeString.Set(ref m_pNativeDocument->doc.note, Note);
            GC.KeepAlive(this);
        }

        public virtual unsafe void SetDocRifiutiPerc(decimal RifiutiPerc)
        {
            if (m_pNativeDocument != null)
                m_pNativeDocument->doc.rifiutiPerc = (double)RifiutiPerc;
            GC.KeepAlive(this);
        }

        public virtual unsafe decimal GetDocTotGenerale()
        {
            decimal value = m_pNativeDocument == null ? 0m : m_pNativeDocument->doc.totGenerale;
            GC.KeepAlive(this);
            return value;
        }

        public virtual unsafe decimal GetDocTotImponibile()
        {
            decimal value = m_pNativeDocument == null ? 0m : m_pNativeDocument->doc.totImponibile;
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// The lines, built on first use (or again when Reload) from the native lines in their order:
        /// painting-phase resource lines become VoceFaseVerniciatura, gathered in one
        /// VoceGroupFaseVerniciatura per phase number when grouping; other lines VoceDoc. With no
        /// native document the result is null.
        /// </summary>
        public virtual unsafe ObservableCollection<IVoceDoc> GetVoci(bool Reload)
        {
            if (m_pNativeDocument == null)
                return _Voci;
            if (_Voci == null)
            {
                _Voci = new ObservableCollection<IVoceDoc>();
                VociChangedEventHandler = VociEventHandler;
                Reload = true;
            }
            else if (Reload)
            {
                _Voci.CollectionChanged -= VociChangedEventHandler;
            }
            if (Reload)
            {
                _Voci.Clear();
                Dictionary<int, VoceGroupFaseVerniciatura> groups = new Dictionary<int, VoceGroupFaseVerniciatura>();
                for (int i = 0; i < m_pNativeDocument->nVoci; i++)
                {
                    CVoceDoc* v = m_pNativeDocument->voci[i];
                    if (v->voce.faseCicloVerniciaturaN > 0 && v->voce.risorsaFaseCicloVerniciaturaId > 0)
                    {
                        VoceFaseVerniciatura voce = new VoceFaseVerniciatura(v, this);
                        if (!GroupVociFasiVerniciatura)
                        {
                            _Voci.Add(voce);
                            continue;
                        }
                        if (!groups.TryGetValue(v->voce.faseCicloVerniciaturaN, out VoceGroupFaseVerniciatura group))
                        {
                            groups[v->voce.faseCicloVerniciaturaN] = group = new VoceGroupFaseVerniciatura(this);
                            _Voci.Add(group);
                        }
                        group.SetVoceFaseVerniciatura(voce);
                    }
                    else
                    {
                        _Voci.Add(new VoceDoc(v, this));
                    }
                }
                _Voci.CollectionChanged += VociChangedEventHandler;
            }
            GC.KeepAlive(this);
            return _Voci;
        }

        /// <summary>Fills the VAT subtotals (once created by GetSubTotaliXIva) from the engine.</summary>
        protected virtual unsafe void LoadNativeTotaliIva()
        {
            if (_TotaliIva != null && m_pNativeDocument != null)
            {
                _TotaliIva.Clear();
                for (int i = 0; i < m_pNativeDocument->nTotaliIva; i++)
                    _TotaliIva.Add(new TotaleIva(&m_pNativeDocument->totaliIva[i]));
            }
            GC.KeepAlive(this);
        }

        /// <summary>Fills the category subtotals (once created by GetSubTotaliXCat) from the engine.</summary>
        protected virtual unsafe void LoadNativeTotaliCategoria()
        {
            if (_TotaliCategoria != null && m_pNativeDocument != null)
            {
                _TotaliCategoria.Clear();
                for (int i = 0; i < m_pNativeDocument->nTotaliCategoria; i++)
                    _TotaliCategoria.Add(new TotaleCategoria(&m_pNativeDocument->totaliCategoria[i]));
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Gives the native document the order of the managed lines (a group stands for its resource
        /// lines: labour, flat rate, energy, gas, consumables).
        /// </summary>
        protected virtual unsafe void ReorderVociNativeDocument()
        {
            if (m_pNativeDocument == null || _Voci == null)
                return;
            List<IntPtr> order = new List<IntPtr>();
            foreach (IVoceDoc voce in _Voci)
            {
                VoceGroupFaseVerniciatura group = voce as VoceGroupFaseVerniciatura;
                IVoceDoc[] lines = group == null ? new[] { voce } : new IVoceDoc[] { group.Manodopera, group.RFU, group.Energia, group.Gas, group.ConsumiVari };
                foreach (IVoceDoc line in lines)
                    if (line != null && line.NativeVoceDoc != null)
                        order.Add((IntPtr)line.NativeVoceDoc);
            }
            CVoceDoc** p = stackalloc CVoceDoc*[order.Count + 1];
            for (int i = 0; i < order.Count; i++)
                p[i] = (CVoceDoc*)order[i];
            CDocumentoDoc.Reorder(m_pNativeDocument, p, order.Count);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the vehicle-database version (with its model) of the document: the engine keeps its
        /// code and the version itself (saved with the job), this wrapper the version and model
        /// objects (versioni, modelli).
        /// </summary>
        public virtual unsafe void SetVersione(VeicoliBancadati Veicolo, Versione Versione)
        {
            versioni.Add(Versione);
            modelli.Add(Versione.modello);
            if (m_pNativeDocument != null)
            {
                if (Veicolo == VeicoliBancadati.Aggiornato)
                {
                    NativeString.Set(ref m_pNativeDocument->verCodAggiornato, Versione.codice);
                    NativeString.Set(ref m_pNativeDocument->versioneAggiornato, VersioneStore.Write(Versione));
                }
                else
                {
                    NativeString.Set(ref m_pNativeDocument->verCodPratica, Versione.codice);
                    NativeString.Set(ref m_pNativeDocument->versionePratica, VersioneStore.Write(Versione));
                }
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The document's version of that vehicle, or null; one this wrapper has not seen yet (set
        /// through another wrapper, or read with the job) comes from the engine.
        /// </summary>
        public virtual unsafe Versione GetVersione(VeicoliBancadati Veicolo)
        {
            if (m_pNativeDocument == null)
                return null;
            bool aggiornato = Veicolo == VeicoliBancadati.Aggiornato;
            string codice = NativeString.Get(aggiornato ? m_pNativeDocument->verCodAggiornato : m_pNativeDocument->verCodPratica);
            Versione versione = versioni.FirstOrDefault(v => v.codice == codice);
            if (versione == null)
            {
                versione = VersioneStore.Read(NativeString.Get(aggiornato ? m_pNativeDocument->versioneAggiornato : m_pNativeDocument->versionePratica));
                if (versione != null)
                {
                    versioni.Add(versione);
                    modelli.Add(versione.modello);
                }
            }
            GC.KeepAlive(this);
            return versione;
        }

        /// <summary>The model of the document's version of that vehicle, or null.</summary>
        public virtual Modello GetModello(VeicoliBancadati Veicolo)
        {
            Versione versione = GetVersione(Veicolo);
            return versione == null ? null : modelli.FirstOrDefault(m => m == versione.modello);
        }

        /// <summary>The generic spare-part line with that manufacturer code, or null.</summary>
        public virtual IVoceDoc FindDocVoceRicambioGen(string CodiceCostruttore)
        {
            ObservableCollection<IVoceDoc> voci = GetVoci();
            return voci == null ? null : voci.FirstOrDefault(v => v.IsRicambioGen && v.CodiceCostruttore == CodiceCostruttore);
        }

        /// <summary>
        /// The engine recomputed the document: its subtotals are reloaded, as Calcola does, before
        /// the change is passed on (GenDoc).
        /// </summary>
        public override void ObservableSubjectPropertyChanged(string PropertyName)
        {
            if (PropertyName == "TotaliIva")
                LoadNativeTotaliIva();
            else if (PropertyName == "TotaliCategoria")
                LoadNativeTotaliCategoria();
            base.ObservableSubjectPropertyChanged(PropertyName);
        }
    }
}
