using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RaltaTroIO
{
    /// <summary>
    /// The claims found on Oxygen, as the rows SelectPraticaOxygenWindow lists: one
    /// PraticaSubsetData per PraticaOxygen, with the insured party's vehicle and name.
    /// </summary>
    public class PraticheOxygen : ObservableCollection<PraticaSubsetData>
    {
        public PraticheOxygen(List<PraticaOxygen> lstPratiche)
        {
            if (lstPratiche == null)
                return;

            foreach (PraticaOxygen pratica in lstPratiche)
            {
                this.Add(new PraticaSubsetData()
                {
                    ID = pratica.ID,
                    Targa = pratica.P1_Targa,
                    Marca = pratica.P1_Marca,
                    Modello = pratica.P1_Modello,
                    // Same name rule as the customer CopyTo writes: company name, else "Cognome Nome".
                    Nominativo = string.IsNullOrEmpty(pratica.P1_RagioneSociale) ? pratica.P1_Cognome + " " + pratica.P1_Nome : pratica.P1_RagioneSociale,
                    CodiceFiscale = pratica.P1_CodiceFiscale,
                    PartitaIVA = pratica.P1_PartitaIva,
                    DataInserimento = pratica.DataInserimento
                });
            }
        }
    }
}
