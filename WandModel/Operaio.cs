/*
 * Validates a worker: the parameterless rule checks the whole record, code before name, while the
 * keyed rule checks only the property named by proprieta. Each returns true exactly when msg stays
 * empty; unknown property names always pass.
 */
namespace WandModel
{
    public partial class Operaio
    {
        /// <summary>A worker needs a code and a name.</summary>
        public bool ValidationRule(out string msg)
        {
            msg = "";
            if (Cod <= 0)
                msg = "Il codice dell'operaio deve essere maggiore di zero.";
            else if (string.IsNullOrWhiteSpace(Nome))
                msg = "Il nominativo dell'operaio è obbligatorio.";
            return msg == "";
        }

        /// <summary>Checks the property just edited (the binding path the validation rule gives).</summary>
        public bool ValidationRule(string proprieta, out string msg)
        {
            msg = "";
            switch (proprieta)
            {
                case "NumeroFigli":
                    if (NumeroFigli < 0)
                        msg = "Il numero dei figli non può essere negativo.";
                    break;
                case "NumeroFigliCarico":
                    // A null NumeroFigli counts as zero, so 2 dependants with no children fail; a
                    // null NumeroFigliCarico passes, as lifted comparisons with null are false.
                    if (NumeroFigliCarico < 0 || NumeroFigliCarico > NumeroFigli.GetValueOrDefault())
                        msg = "I figli a carico devono essere fra zero e il numero dei figli.";
                    break;
                case "PercentualeOreProduttive":
                    // Bounds are inclusive: 0 and 100 both pass.
                    if (PercentualeOreProduttive < 0 || PercentualeOreProduttive > 100)
                        msg = "La percentuale delle ore produttive deve essere fra 0 e 100.";
                    break;
                // Editing either date rechecks the pair, and nothing is reported until both dates
                // are set.
                case "DataAssunzione":
                case "DataLicenziamento":
                    if (DataAssunzione != null && DataLicenziamento != null && DataLicenziamento < DataAssunzione)
                        msg = "La data di licenziamento non può precedere quella di assunzione.";
                    break;
            }
            return msg == "";
        }
    }
}
