using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// Accounting helpers: the defaults of the accounting parameters, and the conversions of the
    /// one-letter codes kept in the accounting tables.
    /// </summary>
    public static class Utils
    {
        /// <summary>The account type (cnt_tipcnt_id) of the accounts of a table.</summary>
        public static TipiContoEnum TypeCountTableEnumToTipiContoEnum(this TypeCountTableEnum tipo)
        {
            if (tipo == TypeCountTableEnum.Cliente) return TipiContoEnum.Cliente;
            if (tipo == TypeCountTableEnum.Fornitore) return TipiContoEnum.Fornitore;
            return TipiContoEnum.Conto;
        }

        /// <summary>The letter an open item keeps for the type of its account (pt_tipo_conto).</summary>
        public static string TipiContoToTipiContoPartite(this int idTipoConto)
        {
            if (idTipoConto == (int)TipiContoEnum.Cliente) return TypeCountTableEnum.Cliente.charEnumToString();
            if (idTipoConto == (int)TipiContoEnum.Fornitore) return TypeCountTableEnum.Fornitore.charEnumToString();
            return TypeCountTableEnum.Conto.charEnumToString();
        }

        /// <summary>The one-letter code of an enum whose values are letters.</summary>
        public static string charEnumToString(this Enum value)
        {
            return ((char)Convert.ToInt32(value)).ToString();
        }

        /// <summary>The causale of the receipts, from the accounting parameters.</summary>
        public static Causale getDefaultCausaleIncasso(WandEfEntities entities)
        {
            int? cauCod = entities.ParametriContabilitas.Select(p => p.cau_cod_incasso).FirstOrDefault();
            return entities.Causali.FirstOrDefault(c => c.CauCod == cauCod);
        }

        /// <summary>The account of the discounts received (income), from the accounting parameters.</summary>
        public static Conto getDefaultContoAbbuoniAttivi(WandEfEntities entities)
        {
            int? idConto = entities.ParametriContabilitas.Select(p => p.cnt_id_abbuoni_attivi).FirstOrDefault();
            return entities.Conti.FirstOrDefault(c => c.Id == idConto);
        }

        /// <summary>The account of the discounts granted (cost), from the accounting parameters.</summary>
        public static Conto getDefaultContoAbbuoniPassivi(WandEfEntities entities)
        {
            int? idConto = entities.ParametriContabilitas.Select(p => p.cnt_id_abbuoni_passivi).FirstOrDefault();
            return entities.Conti.FirstOrDefault(c => c.Id == idConto);
        }

        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (T item in items.ToList())
                collection.Add(item);
        }

        public static void addRange(this ICollection<Partita> partite, IEnumerable<Partita> items)
        {
            foreach (Partita item in items.ToList())
                partite.Add(item);
        }

        public static void removeRange(this ICollection<Partita> partite, IEnumerable<Partita> items)
        {
            foreach (Partita item in items.ToList())
                partite.Remove(item);
        }
    }
}
