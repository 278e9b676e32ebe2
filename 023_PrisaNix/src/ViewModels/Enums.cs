using System.ComponentModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Tipi di ciclo.
    /// </summary>
    public enum cicloEnum
    {
        /// <summary>
        /// le schede attive
        /// </summary>
        [Description("Clienti")]
        attivo = 2,

        /// <summary>
        /// le schede passive
        /// </summary>
        [Description("Fornitori")]
        passivo = 3
    }

    /// <summary>
    /// Stati dei documenti per la gestione delle fatture passive.
    /// </summary>
    public enum StatoDocumentiFePassivaEnum
    {
        /// <summary>
        /// Tutte le fatture passive
        /// </summary>
        [Description("Tutte")]
        tutte = -1,

        /// <summary>
        /// in attesa che siano validate
        /// </summary>
        [Description("Da Validare")]
        daValidare = 0,

        /// <summary>
        /// in attesa di essere contabilizzate
        /// </summary>
        [Description("Validati")]
        validato = 1,

        /// <summary>
        /// contabilizzate
        /// </summary>
        [Description("Contabilizzati")]
        contabilizzato = 2,
    }

    /// <summary>
    /// Tipi documenti
    /// </summary>
    public enum TipiDocumentiEnum
    {
        /// <summary>
        /// -1 stands for no filter and lies outside the real type codes. The other values are
        /// explicit, so renumbering a member changes what it matches.
        /// </summary>
        [Description("Tutti")]
        Tutti = -1,
        /// <summary>
        /// Una fattura di acquisto
        /// </summary>
        [Description("Fatture")]
        Fatture = 3,

        /// <summary>
        /// Note di credito
        /// </summary>
        [Description("Note di Credito")]
        NoteDiCredito = 4,

        /// <summary>
        /// Description holds the label text for each member. The numeric value is what identifies
        /// the type.
        /// </summary>
        [Description("Corrispettivi")]
        Corrispettivi = 11,
    }

    /// <summary>
    /// Criterio sulla data di registrazione
    /// </summary>
    public enum DataRegistrazioneEnum
    {
        /// <summary>
        /// data documento
        /// </summary>
        [Description("Data Documento")]
        dataDocumento = 0,

        /// <summary>
        /// data ricezione
        /// </summary>
        [Description("Data Ricevimento")]
        dataRicevimento = 1,
    }
}

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Open items filter of the open-items list (--stato=): all, only open or only closed ones.
    /// </summary>
    public enum StatoPartiteEnum
    {
        tutti,
        aperte,
        chiuse
    }

    /// <summary>
    /// Open items filter on the account type: customers' or suppliers' items.
    /// </summary>
    public enum TipoPartiteEnum
    {
        clienti,
        fornitori
    }
}
