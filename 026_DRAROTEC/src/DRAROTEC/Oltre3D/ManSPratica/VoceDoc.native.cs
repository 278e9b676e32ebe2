/*
 * Writes each edit of a document line into its native record and reports the changed property name
 * through CVoceDoc.Changed. Text fields go by index through GetString and SetString, and price and
 * quantity are always written together. Phase, resource and category ids go through SetInt.
 * AddNativeVoce and DeleteNativeVoce link the record to, or unlink it from, a native document, and
 * either can run Documento.Calcola.
 */
using System;
using System.Runtime.InteropServices;
using Oltre3DNative;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    // Native accessors of VoceDoc (the other half is VoceDoc.cs). With no native record the getters
    // return "" or 0 and the setters do nothing; the engine tells the subscribed wrapper what changed.
    public partial class VoceDoc
    {
        /// <summary>
        /// The four text fields are consecutive string slots starting at voce.descr, and field
        /// indexes them. The callers use 0 for description, 1 for notes, 2 for ParCodice and 3 for
        /// CodiceCostruttore. Only 0 to 3 are meant here.
        /// </summary>
        private unsafe string GetString(int field)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            string value = v == null ? "" : NativeString.Get((&v->voce.descr)[field]);
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// The order matters. The string is stored first; for the code fields the kind is then
        /// derived from the new codes; only after that is Changed raised, so listeners see the
        /// updated kind. For example, setting ParCodice runs SetTipoDaCodici before
        /// Changed("ParCodice"), while setting the notes skips it.
        /// </summary>
        private unsafe void SetString(int field, string value, string propertyName)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
            {
                NativeString.Set(ref (&v->voce.descr)[field], value);
                // ParCodice and CodiceCostruttore (fields 2 and 3) give the line its kind.
                if (field >= 2)
                    CVoceDoc.SetTipoDaCodici(v);
                CVoceDoc.Changed(v, propertyName);
            }
            GC.KeepAlive(this);
        }

        public virtual void SetVocDescr(string VocDescr) => SetString(0, VocDescr, "Descrizione");

        public virtual string GetVocDescr() => GetString(0);

        public virtual void SetVocNote(string VocNote) => SetString(1, VocNote, "Note");

        public virtual string GetVocNote() => GetString(1);

        public virtual string ParCodice
        {
            get { return GetString(2); }
            set { SetString(2, value, "ParCodice"); }
        }

        public virtual string CodiceCostruttore
        {
            get { return GetString(3); }
            set { SetString(3, value, "CodiceCostruttore"); }
        }

        /// <summary>
        /// Price and quantity always reach the native side as a pair. The stored quantity is passed
        /// unchanged, and "Prezzo" names the value that was edited.
        /// </summary>
        public virtual unsafe void SetVocPrezzo(decimal MVocPrezzo)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
                CVoceDoc.SetPrezzoQta(v, MVocPrezzo, v->voce.qta, "Prezzo");
            GC.KeepAlive(this);
        }

        public virtual unsafe decimal GetVocPrezzo()
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            decimal value = v == null ? 0m : v->voce.prezzo;
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// This is the mirror of SetVocPrezzo: the stored price goes with the new quantity,
        /// reported as "Quantita".
        /// </summary>
        public virtual unsafe void SetVocQta(decimal VocQta)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
                CVoceDoc.SetPrezzoQta(v, v->voce.prezzo, VocQta, "Quantita");
            GC.KeepAlive(this);
        }

        /// <summary>A flat taxable amount, independent of price and quantity.</summary>
        public virtual unsafe void SetVocImponibile(decimal VocImponibile)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
            {
                v->voce.imponibile = VocImponibile;
                // Unlike price and quantity, the amount is written straight into the record and
                // then announced, with no SetPrezzoQta call in between.
                CVoceDoc.Changed(v, "Imponibile");
            }
            GC.KeepAlive(this);
        }

        public virtual unsafe decimal GetVocImponibile()
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            decimal value = v == null ? 0m : v->voce.imponibile;
            GC.KeepAlive(this);
            return value;
        }

        /// <summary>
        /// SetInt writes through the pointer and reports the change without a null check of its
        /// own. Callers take the field address only after checking m_pNativeVoceDoc, as all four
        /// setters below do.
        /// </summary>
        private unsafe void SetInt(int* field, int value, string propertyName)
        {
            *field = value;
            CVoceDoc.Changed(m_pNativeVoceDoc, propertyName);
        }

        public unsafe void SetFaseCicloVerniciaturaN(int FaseCicloVerniciaturaN)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
                SetInt(&v->voce.faseCicloVerniciaturaN, FaseCicloVerniciaturaN, "FaseCicloVerniciaturaN");
            GC.KeepAlive(this);
        }

        public unsafe void SetFaseVerniciaturaId(int FaseVerniciaturaId)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
                SetInt(&v->voce.faseVerniciaturaId, FaseVerniciaturaId, "FaseVerniciaturaId");
            GC.KeepAlive(this);
        }

        public unsafe void SetRisorsaFaseCicloVerniciaturaId(int RisorsaFaseCicloVerniciaturaId)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
                SetInt(&v->voce.risorsaFaseCicloVerniciaturaId, RisorsaFaseCicloVerniciaturaId, "RisorsaFaseCicloVerniciaturaId");
            GC.KeepAlive(this);
        }

        public unsafe void SetCatCod(int CatCod)
        {
            CVoceDoc* v = m_pNativeVoceDoc;
            if (v != null)
                SetInt(&v->voce.catCod, CatCod, "CatCod");
            GC.KeepAlive(this);
        }

        /// <summary>A catalogue spare part (matched on ParCodice).</summary>
        public virtual unsafe bool IsRicambio
        {
            // Returns false with no native record; otherwise it compares the kind stored in the
            // record.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_pNativeVoceDoc != null && m_pNativeVoceDoc->voce.tipo == (int)TipoVoce.Ricambio; }
        }

        /// <summary>A generic spare part (matched on CodiceCostruttore).</summary>
        public virtual unsafe bool IsRicambioGen
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_pNativeVoceDoc != null && m_pNativeVoceDoc->voce.tipo == (int)TipoVoce.RicambioGen; }
        }

        /// <summary>
        /// Puts the line into the native document; a line built with no native record gets a new one
        /// here (values set before were dropped). Recalculates the document when asked.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool AddNativeVoce(CDocumentoDoc* pNativeDocument, [MarshalAs(UnmanagedType.U1)] bool CalcolaDocumento)
        {
            // A record made here is subscribed at once, so changes the engine reports on it reach
            // this wrapper.
            if (m_pNativeVoceDoc == null)
            {
                m_pNativeVoceDoc = CVoceDoc.New();
                SubscribeTo(m_pNativeVoceDoc);
            }
            bool retVal = CDocumentoDoc.AddVoce(pNativeDocument, m_pNativeVoceDoc);
            // Recalculation does not depend on retVal. It runs whenever CalcolaDocumento is true,
            // even if the add returned false.
            if (CalcolaDocumento)
                Documento.Calcola();
            GC.KeepAlive(this);
            return retVal;
        }

        /// <summary>Takes the line out of the native document; the record stays with this wrapper.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool DeleteNativeVoce(CDocumentoDoc* pNativeDocument, [MarshalAs(UnmanagedType.U1)] bool CalcolaDocumento)
        {
            // With no record there is nothing to remove, so false is returned without calling
            // RemoveVoce. The recalculation below still runs if asked.
            bool retVal = m_pNativeVoceDoc != null && CDocumentoDoc.RemoveVoce(pNativeDocument, m_pNativeVoceDoc);
            if (CalcolaDocumento)
                Documento.Calcola();
            GC.KeepAlive(this);
            return retVal;
        }
    }
}
