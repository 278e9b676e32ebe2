/*
 * Wraps either a database Parte or a standalone article (its own code, description and price) as a
 * checkable row for RicambiWindowViewModel. Read-only data comes from the Parte when there is one,
 * otherwise from local fields or fixed defaults. Ticking or unticking through checkUi asks the
 * view model to record the change, and the row keeps the new state only if the view model agrees.
 * Each row also holds a list of aftermarket child rows that can be enumerated directly from the
 * row. The constants give numeric codes for difficulty, intervention type, time level and
 * time-table owner.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using DRAROTEC.BancaDati.Modello;

namespace WandView.ViewModels
{
    /// <summary>
    /// Enumerable over its own aftermarket children, so a consumer can walk the child rows straight
    /// from the parent item.
    /// </summary>
    public class ParteCheckable : BaseViewModel , IEnumerable
    {
        // Difficolta
        public const int DIFFICOLTA_INTERVENTO_NESSUNA = 0;
        public const int DIFFICOLTA_INTERVENTO_S = 1;
        public const int DIFFICOLTA_INTERVENTO_G = 2;
        public const int DIFFICOLTA_INTERVENTO_M = 3;
        public const int DIFFICOLTA_INTERVENTO_L = 4;
        public const int DIFFICOLTA_INTERVENTO_U = 5;

        /* Tipi
        0: tipo intervento nessuno
        1: SR
        2: LA
        3: VE
        4: ME
        */
        public const int TIPO_INTERVENTO_NESSUNO = 0;
        public const int TIPO_INTERVENTO_SR = 1;
        public const int TIPO_INTERVENTO_LA = 2;
        public const int TIPO_INTERVENTO_VE = 3;
        public const int TIPO_INTERVENTO_ME = 4;

        public const int LIVELLO_TEMPI_MINIMO = 0;
        public const int LIVELLO_TEMPI_MEDIO = 1;
        public const int LIVELLO_TEMPI_MASSIMO = 2;

        // Proprietario tempario
        public const int OWNER_COD_DRAROTEC = 1;
        public const int OWNER_COD_ANIA = 2;
        public const int OWNER_COD_QR = 3;
        public const int OWNER_COD_EUROTAX = 4;
        public const int OWNER_COD_TEMPARIO = 5;
        public const int OWNER_COD_EPER = 6;
        public const int OWNER_COD_TECDOC = 7;


        /// <summary>
        /// A null _parte marks a standalone article: every forwarding property below then falls
        /// back to the local fields or a fixed default.
        /// </summary>
        private Parte _parte;
        private RicambiWindowViewModel ricambiViewModel;

        private bool _checked;
        /// <summary>
        /// Child rows; this list starts empty in both constructors and is reached through
        /// aftermarkets, GetEnumerator and HasChildItems.
        /// </summary>
        private List<ParteCheckable> _aftermarkets;

        // Per il momento sono relativi solo agli aftermarkets
        private string _codiceCostruttore;
        private string _descrizione;
        private decimal _prezzo;

        public ParteCheckable(Parte parte, RicambiWindowViewModel viewModel)
        {
            _parte = parte;
            ricambiViewModel = viewModel;
            _aftermarkets = new List<ParteCheckable>();
        }

        /// <summary>
        /// Builds an article not backed by a Parte; its code, description and price live in local
        /// fields and can still be changed through the property setters.
        /// </summary>
        public ParteCheckable(string codiceCostruttore, string descrizione, decimal prezzo, RicambiWindowViewModel viewModel)
        {
            _codiceCostruttore = codiceCostruttore;
            _descrizione = descrizione;
            _prezzo = prezzo;
            _parte = null;
            ricambiViewModel = viewModel;
            _aftermarkets = new List<ParteCheckable>();
        }

        public Parte parte
        {
            get
            {
                return _parte;
            }
        }

        /// <summary>
        /// Programmatic setter: it changes the state and refreshes the checkUi binding, with none
        /// of the lock check, confirmation or view model calls that checkUi performs.
        /// </summary>
        public bool check
        {
            get
            {
                return _checked;
            }

            set
            {
                if (_checked != value)
                {
                    _checked = value;
                    // Raised under the name checkUi because that is the bound property, and both
                    // properties read _checked.
                    NotifyPropertyChanged("checkUi");
                }
            }
        }

        public bool checkUi
        {
            get
            {
                return _checked;
            }

            set
            {
                if (_checked != value)
                {
                    // When the document is locked, raising the change without altering _checked
                    // makes the bound control read the old value again, which undoes the click.
                    if (this.ricambiViewModel.DooumentIsLocked())
                    {
                        this.NotifyPropertyChanged("checkUi");
                        return;
                    }

                    // Unchecking asks for confirmation, and a No answer reverts the control in the
                    // same way; checking needs no confirmation.
                    if (!value && System.Windows.MessageBox.Show("Confermi la cancellazione della voce selezionata?", "Oltre",
                        System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.No)
                    {
                        NotifyPropertyChanged("checkUi");
                        return;
                    }

                    bool chk;
                    if (value)
                    {
                        // Parts are reported by their Parte; articles are reported as the row
                        // itself on check and by codiceCostruttore on uncheck. The view model's
                        // boolean reply decides whether the change is kept.
                        if (this._parte != null)
                            chk = ricambiViewModel.CheckedPart(_parte);
                        else
                            chk = ricambiViewModel.CheckedArticle(this);
                    }
                    else
                    {
                        if (this._parte != null)
                            chk = ricambiViewModel.UncheckedPart(_parte);
                        else
                            chk = ricambiViewModel.UncheckedArticle(this.codiceCostruttore);
                    }

                    // On success no notification is raised, because the control already shows the
                    // value it pushed; on refusal the notification reverts it.
                    if (chk)
                    {
                        _checked = value;
                    }
                    else
                    {
                        NotifyPropertyChanged("checkUi");
                    }
                }
            }
        }

        /// <summary>
        /// -1 marks an article that has no Parte.
        /// </summary>
        public Int32 cod
        {
            get
            {
                if (_parte != null)
                    return _parte.cod;
                return -1;
            }
        }

        public string codiceCostruttore
        {
            get
            {
                if (_parte != null)
                    return _parte.codiceCostruttore;
                return _codiceCostruttore;
            }
            // Ignored when a Parte backs the row, so only standalone articles can be edited; the
            // same holds for descrizione and prezzo.
            set
            {
                if (_parte == null)
                    _codiceCostruttore = value;
            }
        }

        public string descrizione
        {
            get
            {
                if (_parte != null)
                    return _parte.descrizione;
                return _descrizione;
            }
            set
            {
                if (_parte == null)
                    _descrizione = value;
            }
        }

        public string codice
        {
            get
            {
                if (_parte != null)
                    return _parte.codice;
                return "";
            }
        }

        public string articleCode
        {
            get
            {
                if (_parte != null)
                    return _parte.articleCode;
                return "";
            }
        }

        public decimal prezzo
        {
            get
            {
                if (_parte != null)
                    return _parte.prezzo;
                return _prezzo;
            }
            set
            {
                if (_parte == null)
                    _prezzo = value;
            }
        }

        /// <summary>
        /// Returns the live list, so callers add children here and the enumerator sees them.
        /// </summary>
        public List<ParteCheckable> aftermarkets
        {
            get
            {
                return _aftermarkets;
            }
        }

        public ParteCheckable parteOriginale
        {
            get;
            set;
        }

        public string gruppoRicambi
        {
            get
            {
                if (_parte != null)
                    return _parte.gruppoRicambi;
                return "";
            }
        }

        public bool isAftermarket
        {
            get
            {
                return _parte != null && _parte.aftermarket;
            }
        }

        public bool isOriginal
        {
            get
            {
                return _parte != null && _parte.original;
            }
        }

        public string brand
        {
            get
            {
                if (_parte != null)
                    return _parte.brand;
                return "";
            }
        }

        #region ITERABLE
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// This public, strongly typed method lets foreach receive ParteCheckable items, while the
        /// explicit interface method above serves non-generic callers.
        /// </summary>
        public AfterMarketEnum GetEnumerator() // from IEnumerable.GetEnumerator()
        {
            return new AfterMarketEnum(this._aftermarkets);
        }
        #endregion
        public bool HasChildItems
        {
            get
            {
                return this._aftermarkets.Count > 0;
            }
        }

        /*
            Questo metodo serve per ottenere i tempi in base al tempario in uso
        */
        public decimal[,,] tempi
        {
            // Asks the Parte for times using the view model's versione and OWNER_COD_ANIA. Without
            // a Parte it returns a zero-filled 5×6×3 array, whose sizes equal the counts of the
            // TIPO_INTERVENTO, DIFFICOLTA_INTERVENTO and LIVELLO_TEMPI constants.
            get
            {
                if (_parte != null)
                    return _parte.GetTempi(this.ricambiViewModel.versione, OWNER_COD_ANIA);
                return new decimal[5, 6, 3];
            }
        }

        /// <summary>
        /// Same as tempi, but the caller chooses the owner code, such as one of the OWNER_COD
        /// constants.
        /// </summary>
        public decimal[,,] getTempi(int ownerTempi)
        {
            if (_parte != null)
                return _parte.GetTempi(this.ricambiViewModel.versione, ownerTempi);
            return new decimal[5, 6, 3];
        }

        /// <summary>
        /// Does nothing for a standalone article.
        /// </summary>
        public void ResetNativeReferences()
        {
            if (_parte != null)
                _parte.ResetNativeReferences();
        }

        /// <summary>
        /// Converts the part's value to decimal and returns 0 for a standalone article.
        /// </summary>
        public decimal GetParTempoSRCompl()
        {
            if (this._parte != null)
                return (decimal)_parte.GetParTempoSRCompl();
            return 0m;
        }

    }

    // Enumerator



    public class AfterMarketEnum : IEnumerator
    {
        /// <summary>
        /// Holds the same list object the row owns, not a copy, so changes made to the row's
        /// children show up during enumeration.
        /// </summary>
        public List<ParteCheckable> _aftermarkets;

        /// <summary>
        /// -1 sits before the first item, so MoveNext must run before Current. For two items,
        /// MoveNext moves to 0 and 1 returning true, then to 2 returning false.
        /// </summary>
        int position = -1;

        public AfterMarketEnum(List<ParteCheckable> list)
        {
            _aftermarkets = list;
        }

        // Declare the MoveNext method required by IEnumerator:
        public bool MoveNext()
        {
            position++;
            return (position < _aftermarkets.Count);
        }

        // Declare the Reset method required by IEnumerator:
        public void Reset()
        {
            position = -1;
        }

        // Declare the Current property required by IEnumerator:
        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        // Declare the Current property required by IEnumerator:
        public ParteCheckable Current
        {
            get
            {
                try
                {
                    return _aftermarkets[position];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }
    }

}
