using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using WandModel;
using System.Windows.Data;
using View = System.Windows.Data.CollectionViewSource;
using System.Collections.ObjectModel;
using LinqKit;
using System.Data.Entity;
using Xceed.Wpf.DataGrid;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// Gestisce il binding tra la rappresentazione dei dati di anagrafica
    /// e la finestra di navigazione.
    /// </summary>
    public class CountBrowseWindowViewModel : BaseViewModel, INotifyPropertyChanged, IWeakEventListener
    {
        string _conto;
        public string conto
        {
            get { return _conto; }
            set
            {
                if (_conto != value)
                {
                    _conto = value;
                    NotifyPropertyChanged("conto"); // .. e NotifyPropertyChanged.
                }
            }
        }

        TypeCountTableEnum _tipoConto = TypeCountTableEnum.All;
        public TypeCountTableEnum tipoConto
        {
            get { return _tipoConto; }
            set
            {
                if (_tipoConto != value)
                {
                    _tipoConto = value;
                    NotifyPropertyChanged("tipoConto");
                }
            }
        }

        /// <summary>
        /// False when the window is opened for a fixed type, so the view can lock the type
        /// selector.
        /// </summary>
        public Boolean tipoContoEnabled { get; set; }

        object _currentAccount = null;

        /// <summary>
        /// Restituisce l'oggetto "corrente" selezionato.
        /// </summary>
        public object CurrentAccount
        {
            get
            {
                return _currentAccount;
            }
            set
            {
                if (value != _currentAccount)
                {
                    _currentAccount = value;
                    NotifyPropertyChanged("CurrentAccount");
                }
            }
        }

        object _selectedAccount = null;

        /// <summary>
        /// Restituisce o imposta l'oggetto selezionato nella lista (per esempio con il mouse o la tastiera)
        /// </summary>
        public object SelectedAccount
        {
            get
            {
                return _selectedAccount;
            }
            set
            {
                if (value != _selectedAccount)
                {
                    _selectedAccount = value;
                    NotifyPropertyChanged("SelectedAccount");
                }
            }
        }

        ObservableCollection<Conto> _SelectedAccounts = new ObservableCollection<Conto>();
        public ObservableCollection<Conto> SelectedAccounts
        {
            get
            {
                return _SelectedAccounts;
            }
        }

        // Nasconde la logica di interrogazione.
        private List<Conto> query() { return query(conto, tipoConto); }
        /// <summary>
        /// Mastro is always loaded eagerly; the customer or supplier collection is included only
        /// for the matching type, in the same query.
        /// </summary>
        private List<Conto> query(string conto, TypeCountTableEnum tipoConto)
        {
            List<Conto> resultList;
            ExpressionStarter<Conto> predicate = Predicate(tipoConto, conto);

            if (tipoConto == TypeCountTableEnum.Clients)
            {
                resultList = entities.Conti
                .Include(x => x.Mastro)
                .Include(x => x.clienti)
                .Where(predicate)
                .ToList();
            }
            else if (tipoConto == TypeCountTableEnum.Providers)
            {
                resultList = entities.Conti
                .Include(x => x.Mastro)
                .Include(x => x.fornitori)
                .Where(predicate)
                .ToList();
            }
            else if (tipoConto == TypeCountTableEnum.All)
            {
                resultList = entities.Conti
                .Include(x => x.Mastro)
                .Where(predicate)
                .ToList();
            }
            else
            {
                // Any enum value outside the three handled ones ends here; during construction the
                // exception is caught and shown by CommonConstuctor.
                throw new Exception("Tipo conto non previsto.");
            }

            return resultList;
        }

        /// <summary>
        /// Builds the same type rules as ContiSuggestionProvider, so the grid and the suggestions
        /// agree on which accounts belong to a type.
        /// </summary>
        private ExpressionStarter<Conto> Predicate(TypeCountTableEnum typeCountTableEnum, string conto)
        {
            ExpressionStarter<Conto> predicate = PredicateBuilder.New<Conto>();

            int tipoContoClienti = (int)TipiContoEnum.Clientitipico;
            int tipoContoFornitori = (int)TipiContoEnum.Fornitoritipico;

            TipiContoEnum equivalentTipoContoEnum;
            equivalentTipoContoEnum = WandModel.Utils.TypeCountTableEnumToTipiContoEnum(typeCountTableEnum);


            int idTipoConto = (int)equivalentTipoContoEnum;

            if (typeCountTableEnum == TypeCountTableEnum.All)
            {
                // All hides customer and supplier accounts; they are browsed only through their
                // own type.
                predicate = predicate
                    .And(c => c.IdTipoConto != tipoContoClienti)
                    .And(c => c.IdTipoConto != tipoContoFornitori);
                
            }
            else
            {
                predicate = predicate
                    .And(c => c.IdTipoConto == idTipoConto);
                // Beyond the type id, customers and suppliers must also have at least one linked
                // row in their table.
                if (typeCountTableEnum == TypeCountTableEnum.Clients)
                {
                    predicate = predicate
                        .And(c => c.clienti.Any());
                }
                else if (typeCountTableEnum == TypeCountTableEnum.Providers)
                {
                    predicate = predicate
                        .And(c => c.fornitori.Any());
                }
            }
            

            // Blank or whitespace-only search text adds no description filter, so every account of
            // the chosen type is listed.
            if (!string.IsNullOrWhiteSpace(conto))
            {
                predicate = predicate
                    .And(c => c.Descrizione.Contains(conto));
            }

            return predicate;
        }


        // Nasconde i dati associati all'entità.
        public ObservableCollection<Conto> conti { get; private set; }

        /// <summary>
        /// Every weak event is reported as handled, with no further action.
        /// </summary>
        Boolean IWeakEventListener.ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            return true;
        }


        WandEfEntities entities;

        /// <summary>
        /// Istanza di <see cref="ICollectionView"/> (proveniente da <see cref="DataGridCollectionViewSource"/>) che 
        /// rappresenta la collezione di entità presentati dalla lista.
        /// </summary>
        ICollectionView _contiCollectionView;

        public CountBrowseWindowViewModel()
        {
            tipoContoEnabled = true;
            CommonConstuctor();
        }


        /// <summary>
        /// Crea l'istanza di <see cref="CountBrowseWindowViewModel"/>
        /// limitata al tipo conto indicato.
        /// </summary>
        public CountBrowseWindowViewModel(TypeCountTableEnum tipoConto)
        {
            // Set before CommonConstuctor so that the first query already uses this type.
            this.tipoConto = tipoConto;
            tipoContoEnabled = false;
            CommonConstuctor();
        }

        private void CommonConstuctor()
        {
            // Inizializzazione del comando.
            SearchCommand = new RelayCommand(
                searchCommandMethod,
                searchCommandCanExecute
                );
            // A failure creating the context or running the query is only shown to the user; conti
            // and the view then stay unset.
            try
            {
                entities = new WandEfEntities();

                conti = new ObservableCollection<Conto>(query());

                countsCollectionView = View.GetDefaultView(conti);
            }
            catch (Exception ex)
            {
                ErrorMessage.ShowErrorMessage(ex, "CountBrowseWindowViewModel.CommonConstuctor, eccezione motivo:", "Contabilità DRAROTEC");
            }
        }

        /// <summary>
        /// Comando di ricerca dei conti.
        /// </summary>
        public RelayCommand SearchCommand { get; private set; }
        /// <summary>
        /// Riesegue l'interrogazione e aggiorna la collezione presentata.
        /// </summary>
        /// <param name="parameter"></param>
        private void searchCommandMethod(object parameter)
        {
            // La stringa testo copiata dalla vista tramite il meccanismo di binding consente di interrogare il database.
            // Per come è fatto il meccanismo di binding le modifiche eventuali dell'utente nella lista potrebbero essere perse, in favore di
            // nuove informazioni provenienti dal database. Trattasi di comportamentedi stile CRUDE-BASED.
            conti = new ObservableCollection<Conto>(query());

            // Replaces both the collection and its view; the setter raises the change only when
            // the view is a different instance.
            countsCollectionView = View.GetDefaultView(conti);
        }
        private bool searchCommandCanExecute(object parameter)
        {
            return true;
        }

        #region CollectionView

        /// <summary>
        /// Interfaccia <see cref="ICollectionView"/> collegata "staticamente" a <see cref="DataGridCollectionViewSource"/> per via del binding.
        /// </summary>
        public ICollectionView countsCollectionView
        {
            get
            {
                // Before any view has been assigned, the view of the application-level resource is
                // used and cached.
                if (_contiCollectionView != null)
                {
                    return _contiCollectionView;
                }

                // ATTENZIONE: _contiCollectionView viene creato nella vista quando si esegue il databind.
                DataGridCollectionViewSource dataGridCollectionViewSource = (DataGridCollectionViewSource)Application.Current.FindResource("contiCollectionViewSource");
                // FindResource throws if the key is missing, and the cast throws if the resource
                // is not a DataGridCollectionViewSource.
                _contiCollectionView = dataGridCollectionViewSource.View;
                return _contiCollectionView;
            }
            private set
            {
                if (_contiCollectionView != value)
                {
                    _contiCollectionView = value;
                    NotifyPropertyChanged("countsCollectionView");
                }
            }

        }
        #endregion
    }
}
