/*
 * Bundles up to five VoceFaseVerniciatura children, one per painting resource (Manodopera, RFU,
 * Energia, Gas, ConsumiVari), behind a single VoceDoc that has no native line of its own.
 * SetVoceFaseVerniciatura routes each child into its slot by RisorsaFaseCicloVerniciaturaId, and
 * each slot setter subscribes the group to that child's PropertyChanged. Shared fields
 * (Descrizione, Note, phase number and phase id) are read from the first present child in slot
 * order and written to every present child. Per-resource price and quantity properties map to
 * exactly one child. AddNativeVoce and DeleteNativeVoce forward to the children in slot order, and
 * child notifications are renamed by TranslateProperty before being re-raised on the group.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using Newtonsoft.Json;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Classe	VoceGroupFaseVerniciatura
    /// </summary>
    
    
    public class VoceGroupFaseVerniciatura
      : VoceDoc
    {
        
#region Cache di covarianza

#endregion

#region Campi privati

        /// <summary>
        /// Labour slot, null until set. All five slots are always scanned in the order Manodopera,
        /// RFU, Energia, Gas, ConsumiVari, and that order decides which child a shared getter
        /// reads.
        /// </summary>
        private VoceFaseVerniciatura _Manodopera;
        private VoceFaseVerniciatura _RFU;
        private VoceFaseVerniciatura _Energia;
        private VoceFaseVerniciatura _Gas;
        private VoceFaseVerniciatura _ConsumiVari;

#endregion
        
#region Costruttori

        /// <summary>
        /// Chains to the VoceDoc constructor that leaves the native pointer null. On the group
        /// itself, native-backed members such as GetVocQta, GetCatCod and IvaCod therefore return
        /// 0, and all real data lives in the children.
        /// </summary>
        public unsafe VoceGroupFaseVerniciatura(IDocumentoDoc Documento)
        : base(Documento)
        {
          // If the body throws, the finally block disposes the half-built object through the base
          // class; here the body only clears the slots.
          bool success0 = false;
          try
          {
            _Manodopera = null;
            _RFU = null;
            _Energia = null;
            _Gas = null;
            _ConsumiVari = null;
            success0 = true;
          }
          finally
          {
            if (!success0)
              base.Dispose(true);
          }
        }
        
#endregion

        
#region Override di Metodi di Listener

        /// \brief Metodo IsVoceGroupFaseVerniciatura per la classe VoceGroupFaseVerniciatura.
        public override bool IsVoceGroupFaseVerniciatura
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Lets callers tell a group apart from a single resource voce.
            // IsRisorsaFaseVerniciatura stays false here, as inherited from VoceDoc.
            return true;
          }
        }

#endregion

#region Opzioni CopyFrom, CopyDataMembersFrom	
	
#endregion

#region Metodi Derivati dall'Implementazione
	
#endregion

#region Metodi Derivati dalla Manipolazione di Proprietà					
#endregion

#region Metodi Derivati dalla Manipolazione di Array

#endregion						

#region Metodi Derivati dalla Manipolazione di Code

#endregion			

#region Metodi Derivati dalla Manipolazione di Pile

#endregion

#region Metodi Derivati dalla Manipolazione di Mappe di Dizionari

#endregion

#region Delegates di eventi	

#endregion								

#region Gestione Proprietà Associate Override

#endregion

#region Accesso GetLast Delegate Eventi Ereditati Associabili

#endregion

#region Ereditarietà Interfacce su Eventi Delegati

#endregion

#region Proprietà

#endregion					

#region Altri Metodi

        /// <summary>
        /// Stores the child and attaches OnPropertyChangedInnerVoci, so the child's change events
        /// reach the group's listeners renamed. Setting a child twice attaches the handler twice,
        /// and a replaced child is not detached. A null value is stored first and then throws
        /// NullReferenceException at the subscription.
        /// </summary>
        public VoceFaseVerniciatura Manodopera
        {
          get
          {
            return _Manodopera;
          }
          set
          {
            _Manodopera = value;
            value.PropertyChanged += OnPropertyChangedInnerVoci;
          }
        }

        /// <summary>
        /// Same store-and-subscribe behaviour as Manodopera, for the RFU slot.
        /// </summary>
        public VoceFaseVerniciatura RFU
        {
          get
          {
            return _RFU;
          }
          set
          {
            _RFU = value;
            value.PropertyChanged += OnPropertyChangedInnerVoci;
          }
        }

        /// <summary>
        /// Same store-and-subscribe behaviour as Manodopera, for the energy slot.
        /// </summary>
        public VoceFaseVerniciatura Energia
        {
          get
          {
            return _Energia;
          }
          set
          {
            _Energia = value;
            value.PropertyChanged += OnPropertyChangedInnerVoci;
          }
        }

        /// <summary>
        /// Same store-and-subscribe behaviour as Manodopera, for the gas slot.
        /// </summary>
        public VoceFaseVerniciatura Gas
        {
          get
          {
            return _Gas;
          }
          set
          {
            _Gas = value;
            value.PropertyChanged += OnPropertyChangedInnerVoci;
          }
        }

        /// <summary>
        /// Same store-and-subscribe behaviour as Manodopera, for the consumables slot.
        /// </summary>
        public VoceFaseVerniciatura ConsumiVari
        {
          get
          {
            return _ConsumiVari;
          }
          set
          {
            _ConsumiVari = value;
            value.PropertyChanged += OnPropertyChangedInnerVoci;
          }
        }

        /// <summary>
        /// The getter returns the description of the first non-null child in slot order. For
        /// example, with only Gas and ConsumiVari set, the gas child's text is returned. It returns
        /// an empty string when no child is set.
        /// </summary>
        public override string Descrizione
        {
          get
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              return manodopera.Descrizione;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              return rfu.Descrizione;
            }
            var energia=_Energia;
            if(energia != null)
            {
              return energia.Descrizione;
            }
            var gas=_Gas;
            if(gas != null)
            {
              return gas.Descrizione;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              return consumiVari.Descrizione;
            }
            return "";
          }
          // Writes the same text to every present child, so after a set all children agree and the
          // getter's choice of child stops mattering. No event is raised here; any notification
          // comes from the children through OnPropertyChangedInnerVoci.
          set
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              manodopera.Descrizione = value;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              rfu.Descrizione = value;
            }
            var energia=_Energia;
            if(energia != null)
            {
              energia.Descrizione = value;
            }
            var gas=_Gas;
            if(gas != null)
            {
              gas.Descrizione = value;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              consumiVari.Descrizione = value;
            }
          }
        }

        /// <summary>
        /// Uses the same first-present-child rule as Descrizione and returns an empty string when
        /// there are no children.
        /// </summary>
        public override string Note
        {
          get
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              return manodopera.Note;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              return rfu.Note;
            }
            var energia=_Energia;
            if(energia != null)
            {
              return energia.Note;
            }
            var gas=_Gas;
            if(gas != null)
            {
              return gas.Note;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              return consumiVari.Note;
            }
            return "";
          }
          // Broadcasts the note to every present child, keeping them in step so the getter's
          // choice of child stays irrelevant.
          set
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              manodopera.Note = value;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              rfu.Note = value;
            }
            var energia=_Energia;
            if(energia != null)
            {
              energia.Note = value;
            }
            var gas=_Gas;
            if(gas != null)
            {
              gas.Note = value;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              consumiVari.Note = value;
            }
          }
        }

        /// <summary>
        /// Reads only the labour child's Prezzo and returns 0 when that slot is empty. Unlike the
        /// shared fields, it never falls back to another child.
        /// </summary>
        public override decimal ManodoperaPrezzo
        {
          get
          {
            var manodopera = _Manodopera;
            if(manodopera != null)
            {
              return manodopera.Prezzo;
            }
            return default(decimal);
          }
          // Without a labour child, the assignment is silently dropped.
          set
          {
            var manodopera = _Manodopera;
            if(manodopera != null)
            {
              manodopera.Prezzo = value;
            }
          }
        }

        public override decimal ManodoperaQuantita
        {
          get
          {
            var manodopera = _Manodopera;
            if(manodopera != null)
            {
              return manodopera.Quantita;
            }
            return default(decimal);
          }
          set
          {
            var manodopera = _Manodopera;
            if(manodopera != null)
            {
              manodopera.Quantita = value;
            }
          }
        }

        /// <summary>
        /// This uses Imponibile and not Prezzo, so TranslateProperty renames the child's
        /// "Imponibile" to "RfuPrezzo".
        /// </summary>
        public override decimal RfuPrezzo
        {
          get
          {
            var rfu = _RFU;
            if(rfu != null)
            {
              return rfu.Imponibile;
            }
            return default(decimal);
          }
          // Silently dropped without an RFU child; otherwise the value goes to the child's
          // Imponibile, not its Prezzo.
          set
          {
            var rfu = _RFU;
            if(rfu != null)
            {
              rfu.Imponibile = value;
            }
          }
        }

        public override decimal RfuQuantita
        {
          get
          {
            var rfu = _RFU;
            if(rfu != null)
            {
              return rfu.Quantita;
            }
            return default(decimal);
          }
          set
          {
            var rfu = _RFU;
            if(rfu != null)
            {
              rfu.Quantita = value;
            }
          }
        }

        /// <summary>
        /// Energy, like labour and gas, maps its price to the child's Prezzo.
        /// </summary>
        public override decimal EnergiaPrezzo
        {
          get
          {
            var energia = _Energia;
            if(energia != null)
            {
              return energia.Prezzo;
            }
            return default(decimal);
          }
          set
          {
            var energia = _Energia;
            if(energia != null)
            {
              energia.Prezzo = value;
            }
          }
        }

        public override decimal EnergiaQuantita
        {
          get
          {
            var energia = _Energia;
            if(energia != null)
            {
              return energia.Quantita;
            }
            return default(decimal);
          }
          set
          {
            var energia = _Energia;
            if(energia != null)
            {
              energia.Quantita = value;
            }
          }
        }

        public override decimal GasPrezzo
        {
          get
          {
            var gas = _Gas;
            if(gas != null)
            {
              return gas.Prezzo;
            }
            return default(decimal);
          }
          set
          {
            var gas = _Gas;
            if(gas != null)
            {
              gas.Prezzo = value;
            }
          }
        }

        public override decimal GasQuantita
        {
          get
          {
            var gas = _Gas;
            if(gas != null)
            {
              return gas.Quantita;
            }
            return default(decimal);
          }
          set
          {
            var gas = _Gas;
            if(gas != null)
            {
              gas.Quantita = value;
            }
          }
        }

        /// <summary>
        /// Like RfuPrezzo, this goes through the child's Imponibile. That is why TranslateProperty
        /// renames the consumables child's "Imponibile", rather than "Prezzo", to
        /// ConsumiVariPrezzo.
        /// </summary>
        public override decimal ConsumiVariPrezzo
        {
          get
          {
            var consumiVari = _ConsumiVari;
            if(consumiVari != null)
            {
              return consumiVari.Imponibile;
            }
            return default(decimal);
          }
          set
          {
            var consumiVari = _ConsumiVari;
            if(consumiVari != null)
            {
              consumiVari.Imponibile = value;
            }
          }
        }

        public override decimal ConsumiVariQuantita
        {
          get
          {
            var consumiVari = _ConsumiVari;
            if(consumiVari != null)
            {
              return consumiVari.Quantita;
            }
            return default(decimal);
          }
          set
          {
            var consumiVari = _ConsumiVari;
            if(consumiVari != null)
            {
              consumiVari.Quantita = value;
            }
          }
        }

        /// <summary>
        /// Reads from the first present child in slot order and returns 0 when there are no
        /// children.
        /// </summary>
        public override int FaseCicloVerniciaturaN
        {
          get
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              return manodopera.FaseCicloVerniciaturaN;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              return rfu.FaseCicloVerniciaturaN;
            }
            var energia=_Energia;
            if(energia != null)
            {
              return energia.FaseCicloVerniciaturaN;
            }
            var gas=_Gas;
            if(gas != null)
            {
              return gas.FaseCicloVerniciaturaN;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              return consumiVari.FaseCicloVerniciaturaN;
            }
            return 0;
          }
          // Pushes the phase number to every present child, then raises FaseCicloVerniciaturaN
          // once on the group, even when no child exists. A child event with this same name passes
          // TranslateProperty unchanged, so listeners can receive the name more than once.
          set
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              manodopera.FaseCicloVerniciaturaN = value;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              rfu.FaseCicloVerniciaturaN = value;
            }
            var energia=_Energia;
            if(energia != null)
            {
              energia.FaseCicloVerniciaturaN = value;
            }
            var gas=_Gas;
            if(gas != null)
            {
              gas.FaseCicloVerniciaturaN = value;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              consumiVari.FaseCicloVerniciaturaN = value;
            }
            NotifyPropertyChanged("FaseCicloVerniciaturaN");
          }
        }

        /// <summary>
        /// Uses the same first-present-child read as FaseCicloVerniciaturaN and returns 0 when
        /// there are no children.
        /// </summary>
        public override int FaseVerniciaturaId
        {
          get
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              return manodopera.FaseVerniciaturaId;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              return rfu.FaseVerniciaturaId;
            }
            var energia=_Energia;
            if(energia != null)
            {
              return energia.FaseVerniciaturaId;
            }
            var gas=_Gas;
            if(gas != null)
            {
              return gas.FaseVerniciaturaId;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              return consumiVari.FaseVerniciaturaId;
            }
            return 0;
          }
          set
          {
            var manodopera=_Manodopera;
            if(manodopera != null)
            {
              manodopera.FaseVerniciaturaId = value;
            }
            var rfu=_RFU;
            if(rfu != null)
            {
              rfu.FaseVerniciaturaId = value;
            }
            var energia=_Energia;
            if(energia != null)
            {
              energia.FaseVerniciaturaId = value;
            }
            var gas=_Gas;
            if(gas != null)
            {
              gas.FaseVerniciaturaId = value;
            }
            var consumiVari=_ConsumiVari;
            if(consumiVari != null)
            {
              consumiVari.FaseVerniciaturaId = value;
            }
            // Raised under the group's own name only after every child has been updated, so a
            // listener that re-reads the getter sees the new value.
            NotifyPropertyChanged("FaseVerniciaturaId");
          }
        }
        /// <summary>
        /// Routes a voce into the slot named by its RisorsaFaseCicloVerniciaturaId. Null is
        /// ignored, and an id that matches none of the five resources leaves every slot untouched.
        /// A second voce for a filled resource replaces the first through the slot setter.
        /// </summary>
        public void SetVoceFaseVerniciatura(IVoceDoc Voce)
        {
          if(Voce != null)
          {
            // The cast requires Voce to be a VoceFaseVerniciatura; any other IVoceDoc throws
            // InvalidCastException before a slot is chosen.
            var voceFase=(VoceFaseVerniciatura)Voce;
            var risorsa=(RisorseVerniciatura)Voce.RisorsaFaseCicloVerniciaturaId;
            if(risorsa == RisorseVerniciatura.Manodopera)
            {
              Manodopera = voceFase;
            }
            else if(risorsa == RisorseVerniciatura.RFU)
            {
              RFU = voceFase;
            }
            else if(risorsa == RisorseVerniciatura.Energia)
            {
              Energia = voceFase;
            }
            else if(risorsa == RisorseVerniciatura.Gas)
            {
              Gas = voceFase;
            }
            else if(risorsa == RisorseVerniciatura.ConsumiVari)
            {
              ConsumiVari = voceFase;
            }
          }
        }

        /// <summary>
        /// Adds each present child to the native document in slot order, passing false so that no
        /// child triggers its own recalculation. After the first failure, retValue stays false and
        /// later children are skipped, while children already added stay added. The optional
        /// Calcola runs whether or not all children succeeded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool AddNativeVoce(CDocumentoDoc* pNativeDocument, [MarshalAs(UnmanagedType.U1)]bool CalcolaDocumento)
        {
          bool retValue = true;
          if(Manodopera != null)
          {
            // The first slot needs no retValue guard because retValue starts as true.
            retValue = Manodopera.AddNativeVoce(pNativeDocument,false);
          }
          if(RFU != null && retValue)
          {
            retValue = RFU.AddNativeVoce(pNativeDocument,false);
          }
          if(Energia != null && retValue)
          {
            retValue = Energia.AddNativeVoce(pNativeDocument,false);
          }
          if(Gas != null && retValue)
          {
            retValue = Gas.AddNativeVoce(pNativeDocument,false);
          }
          if(ConsumiVari != null && retValue)
          {
            retValue = ConsumiVari.AddNativeVoce(pNativeDocument,false);
          }
          // One recalculation for the whole group instead of one per child.
          if(CalcolaDocumento)
          {
            Documento.Calcola();
          }
          return retValue;
        }

        /// <summary>
        /// Mirrors AddNativeVoce for removal, with the same slot order, the same stop at the first
        /// failure and the same single optional Calcola at the end. Children removed before a
        /// failure stay removed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool DeleteNativeVoce(CDocumentoDoc* pNativeDocument, [MarshalAs(UnmanagedType.U1)]bool CalcolaDocumento)
        {
          bool retValue = true;
          if(Manodopera != null)
          {
            retValue = Manodopera.DeleteNativeVoce(pNativeDocument,false);
          }
          if(RFU != null && retValue)
          {
            retValue = RFU.DeleteNativeVoce(pNativeDocument,false);
          }
          if(Energia != null && retValue)
          {
            retValue = Energia.DeleteNativeVoce(pNativeDocument,false);
          }
          if(Gas != null && retValue)
          {
            retValue = Gas.DeleteNativeVoce(pNativeDocument,false);
          }
          if(ConsumiVari != null && retValue)
          {
            retValue = ConsumiVari.DeleteNativeVoce(pNativeDocument,false);
          }
          if(CalcolaDocumento)
          {
            Documento.Calcola();
          }
          return retValue;
        }

        /// <summary>
        /// Handler attached by every slot setter. The sender is the child that changed; its
        /// property name is translated and re-raised with the group as sender. For example, the
        /// energy child reporting "Prezzo" reaches group listeners as "EnergiaPrezzo".
        /// </summary>
        public void OnPropertyChangedInnerVoci(object sender, PropertyChangedEventArgs e)
        {
          NotifyPropertyChanged(TranslateProperty(sender,e.PropertyName));
        }

        /// <summary>
        /// Matches the child by reference. Example: "Quantita" from the gas child becomes
        /// "GasQuantita". RFU and consumables rename "Imponibile" instead of "Prezzo", the value
        /// their price columns show. Other names, and senders that are not children, pass through
        /// unchanged.
        /// </summary>
        public string TranslateProperty(object Owner, [MarshalAs(UnmanagedType.LPWStr)]String PropertyName)
        {
          string retValue;
          // Children are matched by reference against the current slots. A replaced child that is
          // still subscribed no longer matches, so its names pass through unchanged. If one object
          // sat in two slots, the earlier branch would win.
          if(Owner == _Manodopera)
          {
            if(PropertyName == "Prezzo")
            {
              retValue = "ManodoperaPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              retValue = "ManodoperaQuantita";
            }
            else
            {
              retValue = PropertyName;
            }
          }
          else if(Owner == _RFU)
          {
            if(PropertyName == "Imponibile")
            {
              retValue = "RfuPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              retValue = "RfuQuantita";
            }
            else
            {
              retValue = PropertyName;
            }
          }
          else if(Owner == _Energia)
          {
            if(PropertyName == "Prezzo")
            {
              retValue = "EnergiaPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              retValue = "EnergiaQuantita";
            }
            else
            {
              retValue = PropertyName;
            }
          }
          else if(Owner == _Gas)
          {
            if(PropertyName == "Prezzo")
            {
              retValue = "GasPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              retValue = "GasQuantita";
            }
            else
            {
              retValue = PropertyName;
            }
          }
          else if(Owner == _ConsumiVari)
          {
            if(PropertyName == "Imponibile")
            {
              retValue = "ConsumiVariPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              retValue = "ConsumiVariQuantita";
            }
            else
            {
              retValue = PropertyName;
            }
          }
          else
          {
            // Names the group does not map, such as "Descrizione" or "Note", are forwarded as they
            // are and match the group's shared properties of the same name.
            retValue = PropertyName;
          }
          return retValue;
        }

#endregion

#region Costruttore di Copia

#endregion

#region Override di Metodi di Oggetto

#endregion

#region Override di Listener
	
#endregion

#region Metodi Aggiunti

#endregion					

#region Distruttore

        /// \brief Metodo interno utilizzato per la liberazione delle risorse.
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
          // The disposing path runs the group's empty cleanup and then always calls base
          // Dispose(true) through finally. The child voci in the slots are not touched here.
          if(A_0)
          {
            try
            {
              __dtor_VoceGroupFaseVerniciatura();
            }
            finally
            {
              base.Dispose(true);
            }
            return;
          }
          // The non-disposing path does the same with base Dispose(false).
          try
          {
            __dtordisp_VoceGroupFaseVerniciatura();
          }
          finally
          {
            base.Dispose(false);
          }
        }

        /// \brief Gestore interno della distruzione dell'oggetto.
        void __dtor_VoceGroupFaseVerniciatura()
        {
        }

        /// \brief Gestore interno della deallocazione dell'oggetto.
        void __dtordisp_VoceGroupFaseVerniciatura()
        {
        }

#endregion
    }
}
