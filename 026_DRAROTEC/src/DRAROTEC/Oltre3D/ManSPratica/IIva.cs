/*
 * Exposes a read-only integer IvaCod, so implementers need only supply a getter.
 */
using DRAROTEC.Oltre3D.QServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface IIva
    {
        int IvaCod {
            get;
        }
    }
}
