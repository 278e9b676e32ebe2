using DRAROTEC.Oltre3D.ManSPratica;

namespace DRAROTEC.Oltre3D.QServices
{
    /// <summary>
    /// An estimate as the quote services see it: a document with lines and totals.
    /// </summary>
    public interface IPreventivoGen : IDocumentoDoc
    {
    }
}
