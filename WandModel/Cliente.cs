namespace WandModel
{
    /// <summary>
    /// Customer data an e-invoice is written for: a registry customer (Cliente), for a bound
    /// document through its job's vehicle, for an unbound one through its parties.
    /// </summary>
    public interface IClient
    {
        string IvaEsigibilitaDifferita { get; }
        string destinatarioCodice { get; }
        string pec { get; }
        string PartitaIva { get; }
        string IdIsoNazione { get; }
        string IdIsoNazioneSede { get; }
        string CodiceFiscale { get; }
        bool PersonaFisica { get; }
        string Nome { get; }
        string NomeF { get; }
        string NomeL { get; }
        string CodiceEori { get; }
        string Indirizzo { get; }
        string indirizzoNumero { get; }
        string Cap { get; }
        string Citta { get; }
        string Provincia { get; }
        int? rf_id { get; }
        Persona rappresentanteFiscale { get; }
        string riferimentoAmministrazione { get; }
    }

    public partial class Cliente : IClient
    {
    }
}
