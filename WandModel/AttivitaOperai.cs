/*
 * Checks a job record: a missing or blank Descr gives an Italian message and false, otherwise an
 * empty message and true.
 */
namespace WandModel
{
    public partial class AttivitaOperai
    {
        /// <summary>A job (mansione) needs a description.</summary>
        public bool ValidationRule(out string msg)
        {
            msg = string.IsNullOrWhiteSpace(Descr) ? "La descrizione della mansione è obbligatoria." : "";
            return msg == "";
        }
    }
}
