/*
 * Raised by the licence checks, for example when the Oltre3D licence has expired.
 */
using System;

namespace DRAROTEC.License
{
    public class LicenseException : Exception
    {
        public LicenseException(string message) : base(message)
        {
        }
    }
}
