/*
 * Holds the two-letter state codes used by the remote service and converts them into the local
 * StatoFatturaElettronica enum. refreshDocumentStatus calls the conversion for the first state in
 * a getState reply, and BuildDescriptor writes DaValidare into new descriptors.
 */
using WandModel;

namespace FeWebServiceClientPridaRo
{
    public static class StatoValnotiaFatturaElettronica
    {
        public const string DaFirmare = "DF";
        public const string DaIntegrare = "DI";
        public const string DaValidare = "DV";
        public const string DaConfermare = "DC";
        public const string DaGestire = "DG";
        public const string GestitoParzialmente = "GP";
        public const string DaInviareASdI = "DN";
        public const string InAttesaDiConsegna = "IC";
        public const string AccettatoDaInviare = "AN";
        public const string RifiutatoDaInviare = "RN";
        public const string InElaborazione = "IE";
        public const string MancataConsegna = "MC";
        public const string Consegnato = "CO";
        public const string Rifiutato = "RI";
        public const string Scartato = "SC";
        public const string NonRecapitabile = "NR";
        public const string RifiutatoCompletato = "RC";
        public const string Rifiutato_Finale = "RF";
        public const string Accettato = "AC";
        public const string DecorsiTermini = "DT";
        public const string Scartato_Finale = "SF";
        public const string LottoGestitoCompletamente = "GT";
        public const string Ricevuto = "RV";

        /// <summary>
        /// Compares the input with ordinal, case-sensitive string equality. Several remote codes
        /// map to one local state: DaIntegrare and DaValidare give Trasmesso, InAttesaDiConsegna
        /// and InElaborazione give AttesaNotificaSDI, and Rifiutato and RifiutatoCompletato give
        /// Rifiutato.
        /// </summary>
        public static StatoFatturaElettronica ToStatoFatturaElettronica(string statoValnotiaFatturaElettronica)
        {
            // Starts from the enum value -1 and keeps it for null and for any code without a
            // branch below, such as DaGestire, Ricevuto or Scartato_Finale. Callers storing the
            // result as an int therefore get -1.
            StatoFatturaElettronica statoFatturaElettronica = unchecked((StatoFatturaElettronica)(-1));
            if (statoValnotiaFatturaElettronica == DaFirmare)
                statoFatturaElettronica = StatoFatturaElettronica.AttesaFirma;
            else if (statoValnotiaFatturaElettronica == DaIntegrare)
                statoFatturaElettronica = StatoFatturaElettronica.Trasmesso;
            else if (statoValnotiaFatturaElettronica == DaValidare)
                statoFatturaElettronica = StatoFatturaElettronica.Trasmesso;
            else if (statoValnotiaFatturaElettronica == DaConfermare)
                statoFatturaElettronica = StatoFatturaElettronica.AttesaConferma;
            else if (statoValnotiaFatturaElettronica == InAttesaDiConsegna)
                statoFatturaElettronica = StatoFatturaElettronica.AttesaNotificaSDI;
            else if (statoValnotiaFatturaElettronica == InElaborazione)
                statoFatturaElettronica = StatoFatturaElettronica.AttesaNotificaSDI;
            else if (statoValnotiaFatturaElettronica == MancataConsegna)
                statoFatturaElettronica = StatoFatturaElettronica.MancataConsegna;
            else if (statoValnotiaFatturaElettronica == Consegnato)
                statoFatturaElettronica = StatoFatturaElettronica.Consegnato;
            else if (statoValnotiaFatturaElettronica == Rifiutato)
                statoFatturaElettronica = StatoFatturaElettronica.Rifiutato;
            else if (statoValnotiaFatturaElettronica == Scartato)
                statoFatturaElettronica = StatoFatturaElettronica.ScartatoSDI;
            else if (statoValnotiaFatturaElettronica == NonRecapitabile)
                statoFatturaElettronica = StatoFatturaElettronica.NonRecapitabile;
            else if (statoValnotiaFatturaElettronica == RifiutatoCompletato)
                statoFatturaElettronica = StatoFatturaElettronica.Rifiutato;
            else if (statoValnotiaFatturaElettronica == Accettato)
                statoFatturaElettronica = StatoFatturaElettronica.AccettataDaAPP;
            else if (statoValnotiaFatturaElettronica == DecorsiTermini)
                statoFatturaElettronica = StatoFatturaElettronica.DecorrenzaTermini;

            return statoFatturaElettronica;
        }
    }
}
