/// <summary>
/// Declares shared enumerations with explicit values. EntityStates is the state that Legale and
/// Pagamento store and filter in their EntityState setters. SqlStringCod and EntitaCod number their
/// members consecutively from 0, so each value can be stored or compared as a plain int.
/// </summary>
public enum EntityStates
{
    Added = 0,
    Deleted = 1,
    Detached = 2,
    Modified = 3,
    Unchanged = 4,
};

public enum SqlStringCod
{
    Standard = 0,
    Persona = 1,
    Veicolo = 2,
    Pratica = 3,
}

public enum EntitaCod
{
    Cliente = 0,
    Veicolo = 1,
    Pratica = 2,
    Preventivo = 3,
    Consuntivo = 4,
    DocLibPreventivo = 5,
    DocLibConsuntivo = 6,
    Fattura = 7,
    Ricevuta = 8,
    NotaCredito = 9,
    Perizia = 10,
    Sinistro = 11,
    CAI = 12,
    Fax = 13,
    RichiestaDanni = 14,
    AccordoConservativo = 15,
    LetteraConvocazione = 16,
    Raccomandata = 17,
    RelazioneInterlocutoria = 18,
    LetteraUfficioSinistri = 19,
    Controparte = 20,
    DocFiscaliAnticipo = 21,
    DocImmagine = 22,
    Incarico = 23,
    Notula = 24,
    DocFiscaliProvvisori = 25,
    VeicoloCliente = 26,
    Mandante = 27,
    UfficioCompagnia = 28,
    Fornitore = 29,
    Perito = 30,
    Carrozzeria = 31,
    Legale = 32,
}
