/*
 * Describes a painting phase as a settable integer Id paired with a Descr string.
 */
using DRAROTEC.Oltre3D.QServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface IPaintingPhase
    {
        int Id {
            get;
            set;
        }

        string Descr {
            get;
            set;
        }
    }
}
