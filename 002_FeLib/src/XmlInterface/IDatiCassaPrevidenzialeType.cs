/*
 * Declares one IDatiCassaPrevidenziale entry: integer codes, decimal rates and amounts, and a
 * RiferimentoAmministrazione string. Some optional members use a companion ...Specified flag,
 * while AlCassa, ImportoContributoCassa and AliquotaIVA have none, so a serializer following that
 * convention always writes them.
 */
using System.Xml.Serialization;

namespace FeLib.XmlInterface
{
    /// <remarks/>
    public interface IDatiCassaPrevidenzialeType
    {
        /// <remarks/>
        int TipoCassaValue
        {
            get;
            set;
        }

        /// <remarks/>
        decimal AlCassa
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImportoContributoCassa
        {
            get;
            set;
        }

        /// <remarks/>
        decimal ImponibileCassa
        {
            get;
            set;
        }

        /// <remarks/>
        bool ImponibileCassaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        decimal AliquotaIVA
        {
            get;
            set;
        }

        /// <remarks/>
        int RitenutaValue
        {
            // RitenutaValue and NaturaValue are plain ints with their own Specified flags, and the
            // interface accepts any int, 0 included.
            get;
            set;
        }

        /// <remarks/>
        bool RitenutaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        int NaturaValue
        {
            get;
            set;
        }

        /// <remarks/>
        bool NaturaSpecified
        {
            get;
            set;
        }

        /// <remarks/>
        string RiferimentoAmministrazione
        {
            get;
            set;
        }
    }
}
