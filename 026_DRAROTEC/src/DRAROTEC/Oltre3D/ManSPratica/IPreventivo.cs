/*
 * Extends IPreventivoGen with change notification, a JSON round trip through loadPreventivoJson
 * and getPreventivoJsonString, and creation of an IConsuntivo.
 */
using System.ComponentModel;
using DRAROTEC.Oltre3D.QServices;
using DRAROTEC.Oltre3D.Services.Common;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface IPreventivo : IPreventivoGen, INotifyPropertyChanged
    {
        IConsuntivo CreateNewConsuntivo();
        string loadPreventivoJson(string json);
        string getPreventivoJsonString();
    }
}
