/*
 * Holds one account movement as flat properties: registration and document details, nullable dare
 * and avere amounts, and the counterpart description. The payment type name is computed rather
 * than stored.
 */
using System;

namespace PrisaNix.ViewModels
{
    public class AccountMovement
    {
        public int pn_id { get; set; }
        public DateTime registrazioneData { get; set; }
        public string documentoNumero { get; set; }
        public string documentoSerie { get; set; }
        public DateTime? documentoData { get; set; }
        public decimal? documentoTotale { get; set; }
        public string causaleDescrizione { get; set; }
        public decimal? dare { get; set; }
        public decimal? avere { get; set; }
        public string contoContropartitaDescrizione { get; set; }
        public string tipoPagamentoNomePartita { get; set; }
        public string tipoPagamentoNomeContropartita { get; set; }
        /// <summary>
        /// Prefers the partita name unless it is null, empty or whitespace. For example, "  " falls
        /// back to the contropartita name, which may itself be null.
        /// </summary>
        public string tipoPagamentoNome => !string.IsNullOrWhiteSpace(tipoPagamentoNomePartita) ? tipoPagamentoNomePartita : tipoPagamentoNomeContropartita;
    }
}
