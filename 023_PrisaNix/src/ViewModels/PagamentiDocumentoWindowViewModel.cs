using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// The payments of a supplier's document: the receipts list the other way round.
    /// </summary>
    public class PagamentiDocumentoWindowViewModel : IncassiDocumentoWindowViewModel
    {
        public PagamentiDocumentoWindowViewModel(PrimaNota fattura) : base(fattura)
        {
        }
    }
}
