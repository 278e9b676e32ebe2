namespace UsSSClientLibrary
{
    /// <summary>
    /// Modules and add-on products a licence can hold; each one has its own bit in the licence mask
    /// (see Module1.getModuleBit / getProductBit of the protection library).
    /// </summary>
    public static class GestioneLicenze
    {
        public enum Moduli
        {
            Aggregator,
            Statistiche,
            Elenco,
            Metodologia,
            Upload
        }

        public enum Prodotti
        {
            SuperEasy,
            Quattroruote,
            Dat,
            Ricarauto,
            CinqueStelle,
            ProTech,
            Absolute,
            Carlist,
            Thirdweb,
            PortaleUtente
        }
    }
}
