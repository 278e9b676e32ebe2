using System;
using System.Collections.Generic;
using Oltre3D.ManSPratica;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// A whole job file (pratica) of the document engine: its sub-files with their documents.
    /// </summary>
    public class SuperPratica
    {
        private unsafe CSuperPratica* m_pNativeSuperPratica;

        /// <summary>Opens the job file with that code: the saved one, else a new one with one sub-file.</summary>
        public unsafe SuperPratica(string PraCod)
        {
            m_pNativeSuperPratica = CSuperPratica.Open(PraCod);
        }

        /// <summary>New wrappers over the sub-files, customer sub-file first.</summary>
        public virtual unsafe List<ISubPratica> GetListSubPra()
        {
            List<ISubPratica> subPratiche = new List<ISubPratica>();
            for (int i = 0; i < m_pNativeSuperPratica->nSubs; i++)
                subPratiche.Add(new SubPratica(m_pNativeSuperPratica->subs[i]));
            GC.KeepAlive(this);
            return subPratiche;
        }

        /// <summary>Stores the job file with all its documents.</summary>
        public virtual unsafe void Save()
        {
            Oltre3DNative.PraticaStore.Save(m_pNativeSuperPratica);
            GC.KeepAlive(this);
        }
    }
}
