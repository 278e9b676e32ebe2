using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Linq;
using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the ledger browse (--view=mastri, and the choice of a parent ledger): the
    /// ledgers whose description contains the text searched; a ledger opens in MastroWindow,
    /// where OK saves it.
    /// </summary>
    public class MastriBrowseWindowViewModel : BaseViewModel
    {
        private WandEfEntities entities;

        private string _descrizione;
        public string descrizione
        {
            get { return _descrizione; }
            set
            {
                if (_descrizione != value)
                {
                    _descrizione = value;
                    NotifyPropertyChanged("descrizione");
                }
            }
        }

        public ObservableCollection<Mastro> mastri { get; private set; }

        private Mastro _CurrentRecord;
        public Mastro CurrentRecord
        {
            get { return _CurrentRecord; }
            set
            {
                if (_CurrentRecord != value)
                {
                    _CurrentRecord = value;
                    NotifyPropertyChanged("CurrentRecord");
                }
            }
        }

        #region comandi

        public RelayCommand SearchCommand { get; private set; }
        public RelayCommand EditCommand { get; private set; }

        #endregion

        public MastriBrowseWindowViewModel() : this(new WandEfEntities())
        {
        }

        /// <summary>
        /// A browse on the context of the ledger being edited, to choose its parent from it.
        /// </summary>
        public MastriBrowseWindowViewModel(WandEfEntities entities)
        {
            this.entities = entities;
            mastri = new ObservableCollection<Mastro>();
            SearchCommand = new RelayCommand(searchCommandMethod);
            EditCommand = new RelayCommand(editCommandMethod, editCommandCanExecute);
            searchCommandMethod(null);
        }

        #region metodi di implementazione comandi

        private void searchCommandMethod(object parameter)
        {
            try
            {
                mastri.Clear();
                mastri.AddRange(entities.Mastri.Include(m => m.parent).Include(m => m.tipoMastro)
                    .Where(m => string.IsNullOrEmpty(descrizione) || m.descrizione.Contains(descrizione)).OrderBy(m => m.codice).ToList());
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "MastriBrowseWindowViewModel.searchCommandMethod: impossibile leggere i mastri. Motivo:", "Contabilità DRAROTEC - mastri");
            }
        }

        /// <summary>
        /// The dialog edits a copy: OK writes it into the ledger and saves, Annulla leaves the
        /// ledger as it was.
        /// </summary>
        private void editCommandMethod(object parameter)
        {
            try
            {
                var mastroWindowViewModel = new MastroWindowViewModel(CurrentRecord, entities);
                if (new MastroWindow(mastroWindowViewModel).ShowDialog().GetValueOrDefault())
                {
                    mastroWindowViewModel.Conferma();
                    entities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "MastriBrowseWindowViewModel.editCommandMethod: impossibile salvare il mastro. Motivo:", "Contabilità DRAROTEC - mastri");
            }
        }

        private bool editCommandCanExecute(object parameter)
        {
            return CurrentRecord != null;
        }

        #endregion
    }

    /// <summary>
    /// View model of the ledger dialog: a copy of the ledger, the ledger types to choose from and
    /// the choice of the parent ledger ("...").
    /// </summary>
    public class MastroWindowViewModel : BaseViewModel
    {
        private WandEfEntities entities;
        private Mastro originale;

        public Mastro mastro { get; private set; }
        public List<TipoMastro> tipiMastri { get; private set; }

        public RelayCommand ScegliRaggruppamentoCommand { get; private set; }

        public MastroWindowViewModel(Mastro mastro, WandEfEntities entities)
        {
            this.entities = entities;
            originale = mastro;
            this.mastro = new Mastro
            {
                id = mastro.id, codice = mastro.codice, descrizione = mastro.descrizione, livello = mastro.livello,
                mas_id_parent = mastro.mas_id_parent, parent = mastro.parent, tipmas_id = mastro.tipmas_id, tipoMastro = mastro.tipoMastro,
                sezione = mastro.sezione
            };
            tipiMastri = entities.TipiMastri.ToList();
            ScegliRaggruppamentoCommand = new RelayCommand(scegliRaggruppamentoCommandMethod);
        }

        /// <summary>
        /// Writes the edited values into the ledger (on OK).
        /// </summary>
        public void Conferma()
        {
            originale.descrizione = mastro.descrizione;
            originale.livello = mastro.livello;
            originale.parent = mastro.parent;
            originale.tipoMastro = mastro.tipoMastro;
            originale.sezione = mastro.sezione;
        }

        /// <summary>
        /// The parent is chosen among the ledgers; the ledger is one level below it.
        /// </summary>
        private void scegliRaggruppamentoCommandMethod(object parameter)
        {
            try
            {
                var browse = new MastriBrowseWindowViewModel(entities);
                if (new MastriBrowseWindow(browse).ShowDialog().GetValueOrDefault() && browse.CurrentRecord != null)
                {
                    mastro.parent = browse.CurrentRecord;
                    mastro.livello = browse.CurrentRecord.livello + 1;
                    NotifyPropertyChanged("mastro");
                }
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "MastroWindowViewModel.scegliRaggruppamentoCommandMethod: impossibile scegliere il raggruppamento. Motivo:", "Contabilità DRAROTEC - mastri");
            }
        }
    }
}
