/*
 * Holds a code plus two optional integer identifiers, and converts the code to a one-letter or
 * upper-cased form: "SO" becomes "S", "SF" becomes "U", and any other code is returned
 * upper-cased.
 */
using System;

namespace RaltaTroIO
{
    /// <summary>
    /// Gravita usata dal formato di Oltre3D
    /// </summary>
    public class Gravita
    {
        public Nullable<int> ID { get; set; }
        public string Codice { get; set; }
        public Nullable<int> Codice10001 { get; set; }
        public Gravita()
        {
            this.ID = 0;
            this.Codice = string.Empty;
            this.Codice10001 = 0;
        }
        /// <summary>
        /// Codice must not be null, since ToUpper would throw. Case is ignored because both the
        /// result and the switch use the upper-cased code, so "sf" yields "U" and "ab" yields "AB".
        /// </summary>
        public string ToOltre3D()
        {
            var result = this.Codice.ToUpper();
            switch (this.Codice.ToUpper())
            {
                case "SO":
                    result = "S";
                    break;
                case "SF":
                    result = "U";
                    break;
            }
            return result;
        }
    }
}
