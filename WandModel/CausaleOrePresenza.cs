/*
 * Validates an attendance reason: a blank or whitespace-only description fails, and msg carries
 * the error text.
 */
namespace WandModel
{
    public partial class CausaleOrePresenza
    {
        /// <summary>An attendance reason needs a description.</summary>
        public bool ValidationRule(out string msg)
        {
            msg = string.IsNullOrWhiteSpace(Descr) ? "La descrizione della causale è obbligatoria." : "";
            return msg == "";
        }
    }
}
