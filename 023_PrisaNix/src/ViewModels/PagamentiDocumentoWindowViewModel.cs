/*
 * Lists the payments of a supplier's document by reusing the receipts list; it overrides only the
 * dialog that opens for one entry.
 */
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

        public PagamentiDocumentoWindowViewModel(FiltersDocument filters) : base(filters)
        {
        }

        /// <summary>
        /// A null entry starts a new payment on the document fields held by the base; otherwise the
        /// entry is edited. The view model is returned only when the dialog closes with true, and
        /// null otherwise.
        /// </summary>
        protected override IncassoDocumentoWindowViewModel MostraIncasso(PrimaNota registrazione)
        {
            PagamentoDocumentoWindowViewModel vm = registrazione == null ? new PagamentoDocumentoWindowViewModel(idContoClienteFornitore, idTipoContoClienteFornitore.Value, idTipoDocumento, numeroDocumento, serieDocumento, dataDocumento) : new PagamentoDocumentoWindowViewModel(registrazione);
            return new PagamentoDocumentoWindow(vm).ShowDialog() == true ? vm : null;
        }
    }
}
