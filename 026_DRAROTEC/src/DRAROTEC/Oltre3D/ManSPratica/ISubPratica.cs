/*
 * Extends ISubSin with access to a list of IDocumentoDoc and with factories for IPreventivo and
 * IConsuntivo objects.
 */
using System.Collections.Generic;
using DRAROTEC.Oltre3D.QServices;
using DRAROTEC.Oltre3D.Services.Common;

namespace DRAROTEC.Oltre3D.ManSPratica
{
    public interface ISubPratica : ISubSin
    {
        List<IDocumentoDoc> GetDocCli();

        List<IDocumentoDoc> CustomerDocuments {
            get;
        }

        /// <summary>
        /// Three overloads create an IPreventivo from a JSON string, from a CicloVerniciaturaId, or
        /// with no argument. IConsuntivo has only the last two.
        /// </summary>
        IPreventivo CreateNewPreventivo(string json);
        IPreventivo CreateNewPreventivo(int CicloVerniciaturaId);
        IPreventivo CreateNewPreventivo();
        IConsuntivo CreateNewConsuntivo(int CicloVerniciaturaId);
        IConsuntivo CreateNewConsuntivo();
    }
}
