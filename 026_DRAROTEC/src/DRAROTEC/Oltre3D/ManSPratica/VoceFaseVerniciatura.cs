/*
 * Wraps one native document line that stands for a single painting-phase resource. It adds nothing
 * to VoceDoc's native-backed properties and only reports IsRisorsaFaseVerniciatura as true, so
 * callers can tell it apart from plain voci and from a group.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Classe	VoceFaseVerniciatura
    /// </summary>
    
    
    public class VoceFaseVerniciatura
      : VoceDoc
    {
        
#region Cache di covarianza

#endregion
        
#region Costruttori

        /// <summary>
        /// Copy constructor: the new wrapper points at the same native voce and document as v, so
        /// two managed objects share one native line and no native data is copied.
        /// </summary>
        public unsafe VoceFaseVerniciatura(VoceFaseVerniciatura v)
        : base(v.m_pNativeVoceDoc, v.Documento)
        { 
        }
        
        public unsafe VoceFaseVerniciatura(CVoceDoc* pNativeVoceDoc, IDocumentoDoc Documento)
        : base(pNativeVoceDoc, Documento)
        {
        }
        
#endregion

        
#region Override di Metodi di Listener

        /// \brief Metodo IsRisorsaFaseVerniciatura per la classe VoceFaseVerniciatura.
        public override bool IsRisorsaFaseVerniciatura
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // Marks this voce as a single resource; VoceDoc returns false here.
            return true;
          }
        }
	
#endregion

#region Distruttore

        /// \brief Metodo interno utilizzato per la liberazione delle risorse.
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
          // Runs this class's empty cleanup, then always calls the base Dispose with the same flag
          // through finally.
          if(A_0)
          {
            try
            {
              __dtor_VoceFaseVerniciatura();
            }
            finally
            {
              base.Dispose(true);
            }
            return;
          }
          try
          {
            __dtordisp_VoceFaseVerniciatura();
          }
          finally
          {
            base.Dispose(false);
          }
        }

        /// \brief Gestore interno della distruzione dell'oggetto.
        void __dtor_VoceFaseVerniciatura()
        {
        }

        /// \brief Gestore interno della deallocazione dell'oggetto.
        void __dtordisp_VoceFaseVerniciatura()
        {
        }

#endregion
    }
}
