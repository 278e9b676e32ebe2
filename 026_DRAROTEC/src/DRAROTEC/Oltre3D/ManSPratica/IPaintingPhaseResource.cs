/*
 * Describes a painting phase resource by Id, Descr, a decimal Price and a CatCod integer, all
 * readable and writable by callers.
 */
using DRAROTEC.Oltre3D.QServices;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface IPaintingPhaseResource
    {
        int Id {
            get;
            set;
        }

        string Descr {
            get;
            set;
        }

        decimal Price {
            get;
            set;
        }

        int CatCod {
            get;
            set;
        }
    }
}
