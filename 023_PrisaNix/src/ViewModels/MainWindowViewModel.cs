using System;
using System.Collections.ObjectModel;
using System.Linq;
using LinqKit;
using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the documents window (--view=fatture): the entries booked in a VAT register,
    /// filtered by register, number and date, and the receipts of the chosen one.
    /// </summary>
    public class MainWindowViewModel : BaseViewModel
    {
        private WandEfEntities entities = new WandEfEntities();

        public TipiRegistriIvaEnum registro { get; set; }
        public string daNumeroDocumento { get; set; }
        public string aNumeroDocumento { get; set; }
        public DateTime? daDataDocumento { get; set; }
        public DateTime? aDataDocumento { get; set; }
        public ObservableCollection<PrimaNota> fatture { get; private set; }
        public PrimaNota CurrentRecord { get; set; }

        public RelayCommand SearchCommand { get; private set; }
        public RelayCommand IncassiCommand { get; private set; }

        public MainWindowViewModel()
        {
            fatture = new ObservableCollection<PrimaNota>();
            SearchCommand = new RelayCommand(p => { fatture.Clear(); fatture.AddRange(query()); });
            IncassiCommand = new RelayCommand(p => new IncassiDocumentoWindow(new IncassiDocumentoWindowViewModel(CurrentRecord)).ShowDialog(), p => CurrentRecord != null);
        }

        private System.Collections.Generic.List<PrimaNota> query()
        {
            var predicate = PredicateBuilder.New<PrimaNota>(p => p.tipoRegistroIva != null);
            if (registro != TipiRegistriIvaEnum.tutti)
            {
                string tipoRegistro = registro.charEnumToString();
                predicate.And(p => p.tipoRegistroIva == tipoRegistro);
            }
            int numero;
            if (int.TryParse(daNumeroDocumento, out numero)) predicate.And(p => p.documentoNumeroInteger >= numero);
            if (int.TryParse(aNumeroDocumento, out numero)) predicate.And(p => p.documentoNumeroInteger <= numero);
            if (daDataDocumento.HasValue) predicate.And(p => p.documentoData >= daDataDocumento);
            if (aDataDocumento.HasValue) predicate.And(p => p.documentoData <= aDataDocumento);
            return entities.PrimaNotas.Include("causale").Include("contoClienteFornitore").Where(predicate).OrderBy(p => p.documentoData).ToList();
        }
    }
}
