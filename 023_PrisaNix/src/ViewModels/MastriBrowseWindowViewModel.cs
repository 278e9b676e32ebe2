using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the ledger browse (--view=mastri): the ledgers whose description contains
    /// the text searched; a ledger opens in MastroWindow, where OK saves it.
    /// </summary>
    public class MastriBrowseWindowViewModel : BaseViewModel
    {
        private WandEfEntities entities = new WandEfEntities();

        public string descrizione { get; set; }
        public ObservableCollection<Mastro> mastri { get; private set; }
        public Mastro CurrentRecord { get; set; }
        public RelayCommand SearchCommand { get; private set; }
        public RelayCommand EditCommand { get; private set; }

        public MastriBrowseWindowViewModel()
        {
            mastri = new ObservableCollection<Mastro>();
            SearchCommand = new RelayCommand(p => search());
            EditCommand = new RelayCommand(p =>
            {
                if (new MastroWindow(new MastroWindowViewModel(CurrentRecord, entities.TipiMastri.ToList())).ShowDialog().GetValueOrDefault())
                    entities.SaveChanges();
            }, p => CurrentRecord != null);
            search();
        }

        private void search()
        {
            mastri.Clear();
            mastri.AddRange(entities.Mastri.Include(m => m.parent).Include(m => m.tipoMastro)
                .Where(m => string.IsNullOrEmpty(descrizione) || m.descrizione.Contains(descrizione)).OrderBy(m => m.codice).ToList());
        }
    }

    /// <summary>
    /// View model of the ledger dialog: the ledger and the ledger types to choose from.
    /// </summary>
    public class MastroWindowViewModel : BaseViewModel
    {
        public Mastro mastro { get; private set; }
        public List<TipoMastro> tipiMastri { get; private set; }

        public MastroWindowViewModel(Mastro mastro, List<TipoMastro> tipiMastri)
        {
            this.mastro = mastro;
            this.tipiMastri = tipiMastri;
        }
    }
}
