namespace DRAROTEC.Oltre3D.ManSPratica
{
    /// <summary>
    /// Which vehicle-database vehicle of a document: the one of the job file, or the updated one
    /// its times come from.
    /// </summary>
    public enum VeicoliBancadati
    {
        Pratica = 0,
        Aggiornato = 1
    }
}
