namespace RaltaTroIO
{
    /// <summary>
    /// Claim types of the Oxygen platform (TipoID of a pratica), as TipoSinistro2Oxygen numbers
    /// them from the shop's Ramo letters.
    /// </summary>
    public enum CodiceSinistroCarrozziere
    {
        Rca = 1,
        Trasporto = 2,
        Kasco = 3,
        Atti_vandalici = 4,
        Soccorso_stradale = 5,
        Incendio = 6,
        Furto = 7,
        Cristalli = 8
    }
}
