/*
 * Supplies a fixed list of protocol types, each a numeric code paired with a description, as an
 * ObservableCollection suited to data binding. TipoProtocollo is a plain holder with no change
 * notification, so editing an item after it is bound does not refresh views. GetTipi builds its
 * list from scratch on every read.
 */
namespace DRAROTEC.ManDbModel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.ObjectModel;

    public class TipoProtocollo
    {
        private int tipoProtocolloCod;
        public int TipoProtocolloCod
        {
            get
            {
                return this.tipoProtocolloCod;
            }
            set
            {
                this.tipoProtocolloCod = value;
            }
        }

        private String tipoProtocolloDescr;
        public String TipoProtocolloDescr
        {
            get
            {
                return this.tipoProtocolloDescr;
            }
            set
            {
                this.tipoProtocolloDescr = value;
            }
        }
    }

    public class GetTipiProtocollo
    {
        /// <summary>
        /// Each read returns a new collection of six entries in insertion order. The codes are 0,
        /// 1, 3, 5, 7 and 11, so they are not contiguous and do not match list positions; code 3,
        /// for instance, sits at index 2. Changes made to one returned collection are not seen by
        /// the next read.
        /// </summary>
        public static ObservableCollection<TipoProtocollo> GetTipi
        {
            get
            {
                ObservableCollection<TipoProtocollo> tipiProtocollo = new ObservableCollection<TipoProtocollo>();

                TipoProtocollo tipoProtocollo = new TipoProtocollo();
                tipoProtocollo.TipoProtocolloCod = 0;
                tipoProtocollo.TipoProtocolloDescr = "Drarotec";
                tipiProtocollo.Add(tipoProtocollo);

                tipoProtocollo = new TipoProtocollo();
                tipoProtocollo.TipoProtocolloCod = 1;
                tipoProtocollo.TipoProtocolloDescr = "Ania";
                tipiProtocollo.Add(tipoProtocollo);

                tipoProtocollo = new TipoProtocollo();
                tipoProtocollo.TipoProtocolloCod = 3;
                tipoProtocollo.TipoProtocolloDescr = "Axa";
                tipiProtocollo.Add(tipoProtocollo);

                tipoProtocollo = new TipoProtocollo();
                tipoProtocollo.TipoProtocolloCod = 5;
                tipoProtocollo.TipoProtocolloDescr = "Ras (car)";
                tipiProtocollo.Add(tipoProtocollo);

                tipoProtocollo = new TipoProtocollo();
                tipoProtocollo.TipoProtocolloCod = 7;
                tipoProtocollo.TipoProtocolloDescr = "Fondiaria-S.A.I.";
                tipiProtocollo.Add(tipoProtocollo);

                tipoProtocollo = new TipoProtocollo();
                tipoProtocollo.TipoProtocolloCod = 11;
                tipoProtocollo.TipoProtocolloDescr = "Unipol";
                tipiProtocollo.Add(tipoProtocollo);

                return tipiProtocollo;
            }
        }

    }
}
