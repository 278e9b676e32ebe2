/*
 * Holds two option flags, defaulting fatturaACorpo to off and partNumbers to on.
 */
namespace FeLib
{
    public class FeOptionsCLI
    {
        public bool fatturaACorpo;
        public bool partNumbers;

        public FeOptionsCLI()
        {
            this.fatturaACorpo = false;
            this.partNumbers = true;
        }
    }
}
