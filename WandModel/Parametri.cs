using System.Linq;

namespace WandModel
{
    /// <summary>
    /// Codes of ParametriFatturazioneElettronica.tipoInvio: how generated e-invoices are sent.
    /// </summary>
    public static class TipoInvioFE
    {
        public const int tipoInvioNessunoCod = 0;
        public const int tipoInvioFullPackCod = 1;
        public const int tipoInvioPridaRoCod = 2;
    }

    public partial class ParametriFatturazioneElettronica
    {
        /// <summary>
        /// Reads the e-invoice parameters row with a context of its own, so each call sees the
        /// current settings. The table holds one row; null when it is empty.
        /// </summary>
        public static ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
        {
            using (WandEfEntities entities = new WandEfEntities())
            {
                return entities.ParametriFatturazioneElettronicas.FirstOrDefault();
            }
        }
    }

    public partial class ParametriContabilita
    {
        /// <summary>
        /// The ledger (mastro) of the customers' account of the accounting parameters; null when
        /// the parameters or that account are missing.
        /// </summary>
        public static int? GetIDMastroContoCliDefault(WandEfEntities entities)
        {
            string codiceContoClienti = entities.ParametriContabilitas.Select(p => p.CodiceContoClienti).FirstOrDefault();
            return entities.Conti.Where(c => c.Codice == codiceContoClienti).Select(c => c.mas_id).FirstOrDefault();
        }

        /// <summary>
        /// The customers' account of the accounting parameters, used for a customer without an
        /// account of its own; null when the parameters are not set.
        /// </summary>
        public static string CodiceContoClientiDefault
        {
            get
            {
                using (WandEfEntities entities = new WandEfEntities())
                {
                    return entities.ParametriContabilitas.Select(p => p.CodiceContoClienti).FirstOrDefault();
                }
            }
        }
    }
}
