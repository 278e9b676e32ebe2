using System;
using System.Collections.Generic;
using Oltre3D.ManSPratica;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    // Native half of SubPratica (the other half is in Document.cs).
    public partial class SubPratica
    {
        /// <summary>New wrappers over the sub-file's documents, in their order (empty with no native sub-file).</summary>
        public virtual unsafe List<IDocumentoDoc> GetDocCli()
        {
            List<IDocumentoDoc> documenti = new List<IDocumentoDoc>();
            if (m_pNativeSubPratica != null)
            {
                for (int i = 0; i < m_pNativeSubPratica->nDocs; i++)
                {
                    CDocumentoDoc* d = m_pNativeSubPratica->docs[i];
                    if (d->tipo == CDocFactoryType.ENUM_TYPE_PREVENTIVO)
                        documenti.Add(new Preventivo(d));
                    else
                        documenti.Add(new Consuntivo(d));
                }
            }
            GC.KeepAlive(this);
            return documenti;
        }

        public virtual IPreventivo CreateNewPreventivo()
        {
            return CreatePreventivo();
        }

        /// <summary>A new estimate on the painting cycle with that id (null with no native sub-file).</summary>
        public virtual unsafe IPreventivo CreateNewPreventivo(int CicloVerniciaturaId)
        {
            Preventivo preventivo = (Preventivo)CreatePreventivo();
            if (preventivo != null)
                preventivo.m_pNativeDocument->doc.idCicloVerniciatura = CicloVerniciaturaId;
            return preventivo;
        }

        public virtual unsafe IConsuntivo CreateNewConsuntivo()
        {
            Consuntivo consuntivo = null;
            if (m_pNativeSubPratica != null)
            {
                consuntivo = new Consuntivo(CDocFactory.fit(m_pNativeSubPratica, CDocFactoryType.ENUM_TYPE_CONSUNTIVO));
            }
            GC.KeepAlive(this);
            return consuntivo;
        }

        /// <summary>A new final statement on the painting cycle with that id (null with no native sub-file).</summary>
        public virtual unsafe IConsuntivo CreateNewConsuntivo(int CicloVerniciaturaId)
        {
            Consuntivo consuntivo = (Consuntivo)CreateNewConsuntivo();
            if (consuntivo != null)
                consuntivo.m_pNativeDocument->doc.idCicloVerniciatura = CicloVerniciaturaId;
            return consuntivo;
        }
    }
}
