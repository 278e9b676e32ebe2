namespace DRAROTEC.BancaDati.Modello
{
    /// <summary>A vehicle model of the vehicle database: make and vehicle type codes.</summary>
    public class Modello
    {
        public Modello(int marCod, int tipveiCod, string descrizione)
        {
            this.marCod = marCod;
            this.tipveiCod = tipveiCod;
            this.descrizione = descrizione;
        }

        public int marCod { get; set; }
        public int tipveiCod { get; set; }
        public string descrizione { get; set; }
    }
}
