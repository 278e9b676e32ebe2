using System;
using Oltre3D.ManSPratica;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    // Native half of Preventivo (the other half is in Document.cs).
    public partial class Preventivo
    {
        public unsafe Preventivo(CDocumentoDoc* pNativeDocument) : base(pNativeDocument)
        {
        }

        /// <summary>
        /// A new final statement in the estimate's sub-file with a copy of each of its lines (null
        /// when the estimate has no native document).
        /// </summary>
        public virtual unsafe IConsuntivo CreateNewConsuntivo()
        {
            Consuntivo consuntivo = null;
            if (m_pNativeDocument != null && m_pNativeDocument->subPratica != null)
            {
                CDocumentoDoc* pConsuntivo = CDocFactory.fit(m_pNativeDocument->subPratica, CDocFactoryType.ENUM_TYPE_CONSUNTIVO);
                for (int i = 0; i < m_pNativeDocument->nVoci; i++)
                    CDocumentoDoc.AddVoce(pConsuntivo, CVoceDoc.Copy(m_pNativeDocument->voci[i]));
                consuntivo = new Consuntivo(pConsuntivo);
            }
            GC.KeepAlive(this);
            return consuntivo;
        }
    }
}
