namespace BancaDatiWebApi
{
    /// <summary>
    /// Classe per gestire le risposte positive e negative del client web
    /// </summary>
    public class ApiResponse
    {
        /// <summary>
        /// Se è true la chiamata ha avuto successo altrimenti in Message c'è un messaggio di errore
        /// </summary>
        public bool Success;

        /// <summary>
        /// Se l'esito della chiamata è fallito in Message c'è il messaggio d'errore 
        /// </summary>
        public string Message;
    }
}
