using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Classe	VoceDoc
    /// </summary>
    
    
    public partial class VoceDoc
      : ManagedObserver
      , IVoceDoc
      , INotifyPropertyChanged
    {
        
#region Cache di covarianza

#endregion
        
        
#region Campi protetti nativi

        /// \brief Campo protetto nativo per la classe VoceDoc che punta al C++ VoceDoc.
        protected unsafe CVoceDoc* m_pNativeVoceDoc;

#endregion
        
#region Campi protetti managed

        /// \brief Campo protetto per il documento a cui appartiene la voce.
        protected IDocumentoDoc Documento;

#endregion

        
#region Costruttori

        /// <summary>
        /// Wraps an existing native record and subscribes to it, so changes raised on the native
        /// side arrive through ObservableSubjectPropertyChanged. If any step throws, the finally
        /// block disposes the base before the exception leaves, so a half-built object does not
        /// stay subscribed.
        /// </summary>
        public unsafe VoceDoc(CVoceDoc* pNativeVoceDoc, IDocumentoDoc Documento)
        {
          bool success0 = false;
          try
          {
            m_pNativeVoceDoc = pNativeVoceDoc;
            this.Documento = Documento;
            SubscribeTo(pNativeVoceDoc);
            success0 = true;
          }
          finally
          {
            if (!success0)
              base.Dispose(true);
          }
        }

        /// <summary>
        /// Builds an item with no native record. Every native getter then returns zero and every
        /// guarded setter does nothing, until NativeVoceDoc is assigned. No subscription is made
        /// here, so assigning the pointer later does not by itself bring in change notifications.
        /// </summary>
        public unsafe VoceDoc(IDocumentoDoc Documento)
        {
          bool success0 = false;
          try
          {
            m_pNativeVoceDoc = null;
            this.Documento = Documento;
            success0 = true;
          }
          finally
          {
            if (!success0)
              base.Dispose(true);
          }
        }
        
#endregion

#region Metodi

#endregion
        
#region Metodi Virtuali

#endregion

#region PropertyChanged

        /// <summary>
        /// Evento PropertyChanged
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;
        
        /// <summary>
        /// The add and remove accessors are synchronized on the instance, so handlers can subscribe
        /// and unsubscribe from several threads without losing a combined delegate.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
          [MethodImpl(MethodImplOptions.Synchronized)]
          add { __PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(__PropertyChanged, value); }
          [MethodImpl(MethodImplOptions.Synchronized)]
          remove { __PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(__PropertyChanged, value); }
        }
        
        [SpecialName]
        protected virtual void raise_PropertyChanged(object value0, PropertyChangedEventArgs value1)
        {
          // Copying the delegate to a local first means a handler removed on another thread
          // between the null check and the call cannot turn into a null invocation.
          var handler = __PropertyChanged;
          if(handler == null)
            return;
          handler.Invoke(value0, value1);
        }

#endregion

#region Opzioni CopyFrom, CopyDataMembersFrom	
	
#endregion

#region Metodi Derivati dall'Implementazione

        /// \brief Metodo GetVocQta per la classe VoceDoc.
        public virtual unsafe decimal GetVocQta()
        {
          // The pointer is read once into a local, so the null check and the native call work on
          // the same value even if NativeVoceDoc is reassigned in between.
          CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
          if(pNativeVoceDoc != null)
          {
            // The native value is converted to decimal here. With no native record the method
            // returns 0 instead of failing.
            decimal retValue = new decimal(Module1.fcb((CVoce*)pNativeVoceDoc));
            // KeepAlive holds this object reachable until the native call has returned, so a
            // finalizer cannot run Dispose while the raw pointer is still in use.
            GC.KeepAlive(this);
            return retValue;
          }
          GC.KeepAlive(this);
          return new decimal(0.0);
        }

        /// \brief Metodo GetFaseCicloVerniciaturaN per la classe VoceDoc.
        public unsafe int GetFaseCicloVerniciaturaN()
        {
          // Same pattern as GetVocQta: with no native record it returns 0, so a 0 phase number
          // also means there is no record behind it.
          CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
          if(pNativeVoceDoc != null)
          {
            int retValue = Module1.fdq((CVoce*)pNativeVoceDoc);
            GC.KeepAlive(this);
            return retValue;
          }
          GC.KeepAlive(this);
          return 0;
        }

        /// \brief Metodo GetFaseVerniciaturaId per la classe VoceDoc.
        public unsafe int GetFaseVerniciaturaId()
        {
          // Returns 0 when there is no native record. Callers cannot tell this apart from a stored
          // id of 0.
          CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
          if(pNativeVoceDoc != null)
          {
            int retValue = Module1.fdr((CVoce*)pNativeVoceDoc);
            GC.KeepAlive(this);
            return retValue;
          }
          GC.KeepAlive(this);
          return 0;
        }

        /// \brief Metodo GetRisorsaFaseCicloVerniciaturaId per la classe VoceDoc.
        public unsafe int GetRisorsaFaseCicloVerniciaturaId()
        {
          // This id is cast to RisorseVerniciatura by RisorsaFaseCicloVerniciaturaDescr and by the
          // group item to pick a slot. Without a native record it is 0.
          CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
          if(pNativeVoceDoc != null)
          {
            int retValue = Module1.fds((CVoce*)pNativeVoceDoc);
            GC.KeepAlive(this);
            return retValue;
          }
          GC.KeepAlive(this);
          return 0;
        }

        /// \brief Metodo GetCatCod per la classe VoceDoc.
        public unsafe int GetCatCod()
        {
          // Returns 0 when there is no native record.
          CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
          if(pNativeVoceDoc != null)
          {
            int retValue = Module1.fdp((CVoce*)pNativeVoceDoc);
            GC.KeepAlive(this);
            return retValue;
          }
          GC.KeepAlive(this);
          return 0;
        }
	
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

        /// \brief Proprietà NativeVoceDoc della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual unsafe CVoceDoc* NativeVoceDoc
        {
            // The pointer is exposed as is. Assigning it neither subscribes to the new record nor
            // unsubscribes from the old one.
            get
            {
                return m_pNativeVoceDoc;
            }
            set
            {
                m_pNativeVoceDoc = value;
            }
        }

        /// \brief Proprietà Descrizione della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual string Descrizione
        {
            get
            {
                return GetVocDescr();
            }
            set
            {
                SetVocDescr(value);
            }
        }

        /// \brief Proprietà Note della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual string Note
        {
            get
            {
                return GetVocNote();
            }
            set
            {
                SetVocNote(value);
            }
        }

        /// \brief Proprietà Prezzo della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal Prezzo
        {
            get
            {
                return GetVocPrezzo();
            }
            set
            {
                SetVocPrezzo(value);
            }
        }

        /// \brief Proprietà Quantita della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal Quantita
        {
            get
            {
                return GetVocQta();
            }
            set
            {
                SetVocQta(value);
            }
        }

        /// \brief Proprietà Imponibile della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal Imponibile
        {
            get
            {
                return GetVocImponibile();
            }
            set
            {
                SetVocImponibile(value);
            }
        }

        /// \brief Proprietà ManodoperaPrezzo della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal ManodoperaPrezzo
        {
            // On a single item the per-resource amounts always read 0 and ignore writes. Only
            // VoceGroupFaseVerniciatura maps them onto its child items.
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà ManodoperaQuantita della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal ManodoperaQuantita
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà RfuPrezzo della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal RfuPrezzo
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà RfuQuantita della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal RfuQuantita
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà EnergiaPrezzo della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal EnergiaPrezzo
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà EnergiaQuantita della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal EnergiaQuantita
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà GasPrezzo della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal GasPrezzo
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà GasQuantita della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal GasQuantita
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà ConsumiVariPrezzo della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal ConsumiVariPrezzo
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà ConsumiVariQuantita della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual decimal ConsumiVariQuantita
        {
            get
            {
                return default(decimal);
            }
            set
            {
            }
        }

        /// \brief Proprietà FaseCicloVerniciaturaN della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual int FaseCicloVerniciaturaN
        {
            get
            {
                return GetFaseCicloVerniciaturaN();
            }
            set
            {
                    SetFaseCicloVerniciaturaN(value);
            }
        }

        /// \brief Proprietà FaseVerniciaturaId della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual int FaseVerniciaturaId
        {
            get
            {
                return GetFaseVerniciaturaId();
            }
            set
            {
                    SetFaseVerniciaturaId(value);
            }
        }

        /// \brief Proprietà RisorsaFaseCicloVerniciaturaId della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual int RisorsaFaseCicloVerniciaturaId
        {
            get
            {
                return GetRisorsaFaseCicloVerniciaturaId();
            }
            set
            {
                    SetRisorsaFaseCicloVerniciaturaId(value);
            }
        }

        /// \brief Proprietà CatCod della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual int CatCod
        {
            get
            {
                return GetCatCod();
            }
            set
            {
                    SetCatCod(value);
            }
        }

        /// \brief Proprietà IvaCod della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual unsafe int IvaCod
        {
            // Reads the tax code from the native record, or 0 when there is none.
            get
            {
                CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
                if(pNativeVoceDoc != null)
                {
                    int retValue = Module1.fdo((CVoce*)pNativeVoceDoc);
                    GC.KeepAlive(this);
                    return retValue;
                }
                GC.KeepAlive(this);
                return 0;
            }
            set
            {
                // When there is no native record the value is silently dropped, and no change
                // notification is raised from here.
                CVoceDoc* pNativeVoceDoc = m_pNativeVoceDoc;
                if(pNativeVoceDoc != null)
                {
                    Module1.fjo((CVoce*)pNativeVoceDoc, value);
                }
                GC.KeepAlive(this);
            }
        }

        /// \brief Proprietà RisorsaFaseCicloVerniciaturaDescr della classe VoceDoc. Questa proprietà è pubblica e virtuale.
        public virtual string RisorsaFaseCicloVerniciaturaDescr
        {
            get
            {
                // If the id has no named member in RisorseVerniciatura, the "F" format gives the
                // number as text rather than a name.
                var risorsa = (RisorseVerniciatura)RisorsaFaseCicloVerniciaturaId;
                return risorsa.ToString("F");
            }
        }

#endregion

#region Altri Metodi

        /// <summary>
        /// Raises PropertyChanged with this object as sender. The group item relies on that sender
        /// to tell which child the change came from.
        /// </summary>
        public void NotifyPropertyChanged(String propertyName)
        {
                raise_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// \brief Metodo IsRisorsaFaseVerniciatura per la classe VoceDoc.
        public virtual bool IsRisorsaFaseVerniciatura
        {
          // U1 marshals the bool as a single byte for native callers. The base returns false and
          // only VoceFaseVerniciatura overrides it to true.
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            return false;
          }
        }

        /// \brief Metodo IsVoceGroupFaseVerniciatura per la classe VoceDoc.
        public virtual bool IsVoceGroupFaseVerniciatura
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            return false;
          }
        }

#endregion

#region Costruttore di Copia

#endregion

#region Override di Metodi di Oggetto

#endregion

#region Override di Listener

        /// \brief Metodo ObservableSubjectPropertyChanged per la classe VoceDoc.
        public override void ObservableSubjectPropertyChanged([MarshalAs(UnmanagedType.LPWStr)]string PropertyName)
        {
          // Changes from the native side are passed on under the same property name they arrived
          // with.
          NotifyPropertyChanged(PropertyName);
        }

#endregion

#region Metodi Aggiunti

#endregion

#region Distruttore

        /// \brief Metodo interno utilizzato per la liberazione delle risorse.
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
          // When disposing explicitly, the class teardown runs first and the base is disposed even
          // if the teardown throws. The finalizer path does the same through the deallocation
          // routine with false.
          if(A_0)
          {
            try
            {
              __dtor_VoceDoc();
            }
            finally
            {
              base.Dispose(true);
            }
            return;
          }
          try
          {
            __dtordisp_VoceDoc();
          }
          finally
          {
            base.Dispose(false);
          }
        }

        /// \brief Gestore interno della distruzione dell'oggetto.
        void __dtor_VoceDoc()
        {
        }

        /// \brief Gestore interno della deallocazione dell'oggetto.
        void __dtordisp_VoceDoc()
        {
        }

#endregion
    }
}
