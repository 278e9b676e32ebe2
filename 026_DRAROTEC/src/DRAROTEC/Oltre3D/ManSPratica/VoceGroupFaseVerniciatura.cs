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
        /// One child per resource kind. Any of them may be null, and every member of the group
        /// skips the null ones.
        /// </summary>
        private VoceFaseVerniciatura _Manodopera;
        private VoceFaseVerniciatura _RFU;
        private VoceFaseVerniciatura _Energia;
        private VoceFaseVerniciatura _Gas;
        private VoceFaseVerniciatura _ConsumiVari;

#endregion
        
#region Costruttori

        /// <summary>
        /// A group has no native record of its own. All its data lives in the five children, which
        /// SetVoceFaseVerniciatura fills in.
        /// </summary>
        public unsafe VoceGroupFaseVerniciatura(IDocumentoDoc Documento)
        : base(Documento)
        {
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

        public VoceFaseVerniciatura Manodopera
        {
          get
          {
            return _Manodopera;
          }
          set
          {
            _Manodopera = value;
            // Each assignment adds a handler and never removes the old one. Assigning the same
            // child twice makes each of its changes reach the interface twice. A null value throws
            // after the field has already been set.
            value.PropertyChanged += OnPropertyChangedInnerVoci;
          }
        }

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
        /// Reads from the first child present, in the order labour, flat rate, energy, gas,
        /// consumables, and returns "" when none is set. Writing updates every child, so after a
        /// write they all agree.
        /// </summary>
        public override string Descrizione
        {
          get
          {
            var temp0=_Manodopera;
            if(temp0 != null)
            {
              return temp0.Descrizione;
            }
            var temp1=_RFU;
            if(temp1 != null)
            {
              return temp1.Descrizione;
            }
            var temp2=_Energia;
            if(temp2 != null)
            {
              return temp2.Descrizione;
            }
            var temp3=_Gas;
            if(temp3 != null)
            {
              return temp3.Descrizione;
            }
            var temp4=_ConsumiVari;
            if(temp4 != null)
            {
              return temp4.Descrizione;
            }
            return "";
          }
          set
          {
            var temp5=_Manodopera;
            if(temp5 != null)
            {
              temp5.Descrizione = value;
            }
            var temp6=_RFU;
            if(temp6 != null)
            {
              temp6.Descrizione = value;
            }
            var temp7=_Energia;
            if(temp7 != null)
            {
              temp7.Descrizione = value;
            }
            var temp8=_Gas;
            if(temp8 != null)
            {
              temp8.Descrizione = value;
            }
            var temp9=_ConsumiVari;
            if(temp9 != null)
            {
              temp9.Descrizione = value;
            }
          }
        }

        public override string Note
        {
          get
          {
            var temp0=_Manodopera;
            if(temp0 != null)
            {
              return temp0.Note;
            }
            var temp1=_RFU;
            if(temp1 != null)
            {
              return temp1.Note;
            }
            var temp2=_Energia;
            if(temp2 != null)
            {
              return temp2.Note;
            }
            var temp3=_Gas;
            if(temp3 != null)
            {
              return temp3.Note;
            }
            var temp4=_ConsumiVari;
            if(temp4 != null)
            {
              return temp4.Note;
            }
            return "";
          }
          set
          {
            var temp5=_Manodopera;
            if(temp5 != null)
            {
              temp5.Note = value;
            }
            var temp6=_RFU;
            if(temp6 != null)
            {
              temp6.Note = value;
            }
            var temp7=_Energia;
            if(temp7 != null)
            {
              temp7.Note = value;
            }
            var temp8=_Gas;
            if(temp8 != null)
            {
              temp8.Note = value;
            }
            var temp9=_ConsumiVari;
            if(temp9 != null)
            {
              temp9.Note = value;
            }
          }
        }

        /// <summary>
        /// Labour, energy and gas map onto the child's Prezzo, while RfuPrezzo and
        /// ConsumiVariPrezzo map onto Imponibile. With the child missing the getter returns 0 and
        /// the setter does nothing.
        /// </summary>
        public override decimal ManodoperaPrezzo
        {
          get
          {
            var temp0 = _Manodopera;
            if(temp0 != null)
            {
              return temp0.Prezzo;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _Manodopera;
            if(temp2 != null)
            {
              temp2.Prezzo = value;
            }
          }
        }

        public override decimal ManodoperaQuantita
        {
          get
          {
            var temp0 = _Manodopera;
            if(temp0 != null)
            {
              return temp0.Quantita;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _Manodopera;
            if(temp2 != null)
            {
              temp2.Quantita = value;
            }
          }
        }

        /// <summary>
        /// This uses Imponibile and not Prezzo. TranslateProperty only renames "Prezzo", so a
        /// change to the flat-rate Imponibile reaches listeners as "Imponibile" and not as
        /// "RfuPrezzo".
        /// </summary>
        public override decimal RfuPrezzo
        {
          get
          {
            var temp0 = _RFU;
            if(temp0 != null)
            {
              return temp0.Imponibile;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _RFU;
            if(temp2 != null)
            {
              temp2.Imponibile = value;
            }
          }
        }

        public override decimal RfuQuantita
        {
          get
          {
            var temp0 = _RFU;
            if(temp0 != null)
            {
              return temp0.Quantita;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _RFU;
            if(temp2 != null)
            {
              temp2.Quantita = value;
            }
          }
        }

        public override decimal EnergiaPrezzo
        {
          get
          {
            var temp0 = _Energia;
            if(temp0 != null)
            {
              return temp0.Prezzo;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _Energia;
            if(temp2 != null)
            {
              temp2.Prezzo = value;
            }
          }
        }

        public override decimal EnergiaQuantita
        {
          get
          {
            var temp0 = _Energia;
            if(temp0 != null)
            {
              return temp0.Quantita;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _Energia;
            if(temp2 != null)
            {
              temp2.Quantita = value;
            }
          }
        }

        public override decimal GasPrezzo
        {
          get
          {
            var temp0 = _Gas;
            if(temp0 != null)
            {
              return temp0.Prezzo;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _Gas;
            if(temp2 != null)
            {
              temp2.Prezzo = value;
            }
          }
        }

        public override decimal GasQuantita
        {
          get
          {
            var temp0 = _Gas;
            if(temp0 != null)
            {
              return temp0.Quantita;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _Gas;
            if(temp2 != null)
            {
              temp2.Quantita = value;
            }
          }
        }

        public override decimal ConsumiVariPrezzo
        {
          get
          {
            var temp0 = _ConsumiVari;
            if(temp0 != null)
            {
              return temp0.Imponibile;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _ConsumiVari;
            if(temp2 != null)
            {
              temp2.Imponibile = value;
            }
          }
        }

        public override decimal ConsumiVariQuantita
        {
          get
          {
            var temp0 = _ConsumiVari;
            if(temp0 != null)
            {
              return temp0.Quantita;
            }
            decimal temp1;
            temp1 = default(decimal);
            return temp1;
          }
          set
          {
            var temp2 = _ConsumiVari;
            if(temp2 != null)
            {
              temp2.Quantita = value;
            }
          }
        }

        /// <summary>
        /// Reads from the first child present, and the setter writes the same value into every
        /// child so they stay in one phase. The group raises its own notification as well, because
        /// each child also reports the change under this same name.
        /// </summary>
        public override int FaseCicloVerniciaturaN
        {
          get
          {
            var temp0=_Manodopera;
            if(temp0 != null)
            {
              return temp0.FaseCicloVerniciaturaN;
            }
            var temp1=_RFU;
            if(temp1 != null)
            {
              return temp1.FaseCicloVerniciaturaN;
            }
            var temp2=_Energia;
            if(temp2 != null)
            {
              return temp2.FaseCicloVerniciaturaN;
            }
            var temp3=_Gas;
            if(temp3 != null)
            {
              return temp3.FaseCicloVerniciaturaN;
            }
            var temp4=_ConsumiVari;
            if(temp4 != null)
            {
              return temp4.FaseCicloVerniciaturaN;
            }
            return 0;
          }
          set
          {
            var temp5=_Manodopera;
            if(temp5 != null)
            {
              temp5.FaseCicloVerniciaturaN = value;
            }
            var temp6=_RFU;
            if(temp6 != null)
            {
              temp6.FaseCicloVerniciaturaN = value;
            }
            var temp7=_Energia;
            if(temp7 != null)
            {
              temp7.FaseCicloVerniciaturaN = value;
            }
            var temp8=_Gas;
            if(temp8 != null)
            {
              temp8.FaseCicloVerniciaturaN = value;
            }
            var temp9=_ConsumiVari;
            if(temp9 != null)
            {
              temp9.FaseCicloVerniciaturaN = value;
            }
            NotifyPropertyChanged("FaseCicloVerniciaturaN");
          }
        }

        public override int FaseVerniciaturaId
        {
          get
          {
            var temp0=_Manodopera;
            if(temp0 != null)
            {
              return temp0.FaseVerniciaturaId;
            }
            var temp1=_RFU;
            if(temp1 != null)
            {
              return temp1.FaseVerniciaturaId;
            }
            var temp2=_Energia;
            if(temp2 != null)
            {
              return temp2.FaseVerniciaturaId;
            }
            var temp3=_Gas;
            if(temp3 != null)
            {
              return temp3.FaseVerniciaturaId;
            }
            var temp4=_ConsumiVari;
            if(temp4 != null)
            {
              return temp4.FaseVerniciaturaId;
            }
            return 0;
          }
          set
          {
            var temp5=_Manodopera;
            if(temp5 != null)
            {
              temp5.FaseVerniciaturaId = value;
            }
            var temp6=_RFU;
            if(temp6 != null)
            {
              temp6.FaseVerniciaturaId = value;
            }
            var temp7=_Energia;
            if(temp7 != null)
            {
              temp7.FaseVerniciaturaId = value;
            }
            var temp8=_Gas;
            if(temp8 != null)
            {
              temp8.FaseVerniciaturaId = value;
            }
            var temp9=_ConsumiVari;
            if(temp9 != null)
            {
              temp9.FaseVerniciaturaId = value;
            }
            NotifyPropertyChanged("FaseVerniciaturaId");
          }
        }
        /// <summary>
        /// Routes the item by its resource id. The cast throws if Voce is not a
        /// VoceFaseVerniciatura, and an id matching no case is ignored. A second item with the same
        /// resource replaces the first but leaves the old handler attached.
        /// </summary>
        public void SetVoceFaseVerniciatura(IVoceDoc Voce)
        {
          if(Voce != null)
          {
            var temp1=(VoceFaseVerniciatura)Voce;
            var temp0=(RisorseVerniciatura)Voce.RisorsaFaseCicloVerniciaturaId;
            if(temp0 == RisorseVerniciatura.Manodopera)
            {
              Manodopera = temp1;
            }
            else if(temp0 == RisorseVerniciatura.RFU)
            {
              RFU = temp1;
            }
            else if(temp0 == RisorseVerniciatura.Energia)
            {
              Energia = temp1;
            }
            else if(temp0 == RisorseVerniciatura.Gas)
            {
              Gas = temp1;
            }
            else if(temp0 == RisorseVerniciatura.ConsumiVari)
            {
              ConsumiVari = temp1;
            }
          }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool AddNativeVoce(CDocumentoDoc* pNativeDocument, [MarshalAs(UnmanagedType.U1)]bool CalcolaDocumento)
        {
          // Children are added in a fixed order, and the first failure stops the rest, so the
          // children before it stay added. Each child is told not to recalculate, so the document
          // is calculated at most once, at the end.
          bool temp0 = true;
          if(Manodopera != null)
          {
            temp0 = Manodopera.AddNativeVoce(pNativeDocument,false);
          }
          if(RFU != null && temp0)
          {
            temp0 = RFU.AddNativeVoce(pNativeDocument,false);
          }
          if(Energia != null && temp0)
          {
            temp0 = Energia.AddNativeVoce(pNativeDocument,false);
          }
          if(Gas != null && temp0)
          {
            temp0 = Gas.AddNativeVoce(pNativeDocument,false);
          }
          if(ConsumiVari != null && temp0)
          {
            temp0 = ConsumiVari.AddNativeVoce(pNativeDocument,false);
          }
          // The recalculation runs even if a child failed.
          if(CalcolaDocumento)
          {
            Documento.Calcola();
          }
          return temp0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override unsafe bool DeleteNativeVoce(CDocumentoDoc* pNativeDocument, [MarshalAs(UnmanagedType.U1)]bool CalcolaDocumento)
        {
          // Same order and stop-at-first-failure rule as adding. A partial failure leaves the
          // later children in the document.
          bool temp0 = true;
          if(Manodopera != null)
          {
            temp0 = Manodopera.DeleteNativeVoce(pNativeDocument,false);
          }
          if(RFU != null && temp0)
          {
            temp0 = RFU.DeleteNativeVoce(pNativeDocument,false);
          }
          if(Energia != null && temp0)
          {
            temp0 = Energia.DeleteNativeVoce(pNativeDocument,false);
          }
          if(Gas != null && temp0)
          {
            temp0 = Gas.DeleteNativeVoce(pNativeDocument,false);
          }
          if(ConsumiVari != null && temp0)
          {
            temp0 = ConsumiVari.DeleteNativeVoce(pNativeDocument,false);
          }
          if(CalcolaDocumento)
          {
            Documento.Calcola();
          }
          return temp0;
        }

        /// <summary>
        /// Renames each child's change into the group property the interface binds to, so a change
        /// to a child's Prezzo refreshes the right column.
        /// </summary>
        public void OnPropertyChangedInnerVoci(object sender, PropertyChangedEventArgs e)
        {
          NotifyPropertyChanged(TranslateProperty(sender,e.PropertyName));
        }

        /// <summary>
        /// Matches the child by reference. Example: "Quantita" from the gas child becomes
        /// "GasQuantita". Names other than Prezzo and Quantita, and senders that are not children,
        /// pass through unchanged.
        /// </summary>
        public string TranslateProperty(object Owner, [MarshalAs(UnmanagedType.LPWStr)]String PropertyName)
        {
          string temp1;
          if(Owner == _Manodopera)
          {
            if(PropertyName == "Prezzo")
            {
              temp1 = "ManodoperaPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              temp1 = "ManodoperaQuantita";
            }
            else
            {
              temp1 = PropertyName;
            }
          }
          else if(Owner == _RFU)
          {
            if(PropertyName == "Prezzo")
            {
              temp1 = "RfuPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              temp1 = "RfuQuantita";
            }
            else
            {
              temp1 = PropertyName;
            }
          }
          else if(Owner == _Energia)
          {
            if(PropertyName == "Prezzo")
            {
              temp1 = "EnergiaPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              temp1 = "EnergiaQuantita";
            }
            else
            {
              temp1 = PropertyName;
            }
          }
          else if(Owner == _Gas)
          {
            if(PropertyName == "Prezzo")
            {
              temp1 = "GasPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              temp1 = "GasQuantita";
            }
            else
            {
              temp1 = PropertyName;
            }
          }
          else if(Owner == _ConsumiVari)
          {
            if(PropertyName == "Prezzo")
            {
              temp1 = "ConsumiVariPrezzo";
            }
            else if(PropertyName == "Quantita")
            {
              temp1 = "ConsumiVariQuantita";
            }
            else
            {
              temp1 = PropertyName;
            }
          }
          else
          {
            temp1 = PropertyName;
          }
          return temp1;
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
          // Follows the base pattern. The children are neither disposed nor unsubscribed here.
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
