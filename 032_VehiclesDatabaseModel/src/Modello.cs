/*
 * Represents a record of the modelli set, with scalar fields for production dates, frame number
 * bounds, costs and codes. Each of these fields raises PropertyChanged only when its value
 * actually changes. A model also links one Marca and one TipoVeicolo through navigation properties
 * and holds collections of Versione, Parte and Wus items, all created empty in the constructor.
 * The codes MarCod and TipveiCod sit beside the navigation properties Marca and tipi_veicoli, and
 * nothing in this class keeps each pair in step.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    public class Modello:INotifyPropertyChanged
    {
        /// <summary>
        /// Creates the three collections up front so callers and data binding can add items to a
        /// new model without a null check.
        /// </summary>
        public Modello()
        {
            Versioni = new ObservableCollection<Versione>();
            Parti = new ObservableCollection<Parte>();
            Wus = new ObservableCollection<Wus>();
        }

        private int _modCod;

        public int ModCod
        {
            get { return _modCod; }
            set
            {
                if (value != _modCod)
                {
                    _modCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _descrizione;

        public string Descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// DataProduzioneDa and DataProduzioneA are independent nullable dates; nothing here checks
        /// that one precedes the other, so callers must keep any order they rely on.
        /// </summary>
        private DateTime? _dataProduzioneDa;

        public DateTime? DataProduzioneDa
        {
            get { return _dataProduzioneDa; }
            set
            {
                if (value != _dataProduzioneDa)
                {
                    _dataProduzioneDa = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private DateTime? _dataProduzioneA;

        public DateTime? DataProduzioneA
        {
            get { return _dataProduzioneA; }
            set
            {
                if (value != _dataProduzioneA)
                {
                    _dataProduzioneA = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Frame number bounds are kept as strings, so any ordering between them depends on how
        /// callers compare text, not on numeric value.
        /// </summary>
        private string _numeroTelaioDa;

        public string NumeroTelaioDa
        {
            get { return _numeroTelaioDa; }
            set
            {
                if (value != _numeroTelaioDa)
                {
                    _numeroTelaioDa = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _numeroTelaioA;

        public string NumeroTelaioA
        {
            get { return _numeroTelaioA; }
            set
            {
                if (value != _numeroTelaioA)
                {
                    _numeroTelaioA = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private DateTime? _dataListino;

        public DateTime? DataListino
        {
            get { return _dataListino; }
            set
            {
                if (value != _dataListino)
                {
                    _dataListino = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _tipveiCod;

        public int? TipveiCod
        {
            get { return _tipveiCod; }
            set
            {
                if (value != _tipveiCod)
                {
                    _tipveiCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// SegCod has no matching navigation property in this class.
        /// </summary>
        private int? _segCod;

        public int? SegCod
        {
            get { return _segCod; }
            set
            {
                if (value != _segCod)
                {
                    _segCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// For double? the lifted != treats two NaN values as different, so assigning NaN when NaN
        /// is already stored raises the event again. Assigning null when null is stored raises
        /// nothing.
        /// </summary>
        private double? _costoDimeUniversale;

        public double? CostoDimeUniversale
        {
            get { return _costoDimeUniversale; }
            set
            {
                if (value != _costoDimeUniversale)
                {
                    _costoDimeUniversale = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private double? _costoDimeTradizionale;

        public double? CostoDimeTradizionale
        {
            get { return _costoDimeTradizionale; }
            set
            {
                if (value != _costoDimeTradizionale)
                {
                    _costoDimeTradizionale = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _codice;

        public string Codice
        {
            get { return _codice; }
            set
            {
                if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Set only by callers; no member of this class updates it when the model is saved.
        /// </summary>
        private DateTime? _dataUltimoSalvataggio;

        public DateTime? DataUltimoSalvataggio
        {
            get { return _dataUltimoSalvataggio; }
            set
            {
                if (value != _dataUltimoSalvataggio)
                {
                    _dataUltimoSalvataggio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _firna;

        public string Firna
        {
            get { return _firna; }
            set
            {
                if (value != _firna)
                {
                    _firna = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable, so a model can exist with no brand code; Marca.MarCod on the other side is a
        /// non-nullable int.
        /// </summary>
        private int? _marCod;

        public int? MarCod
        {
            get { return _marCod; }
            set
            {
                if (value != _marCod)
                {
                    _marCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _mod_nome;

        /// <summary>
        /// Raises a PropertyChanged event named mod_nome, because CallerMemberName passes the
        /// property name exactly as written.
        /// </summary>
        public string mod_nome
        {
            get { return _mod_nome; }
            set
            {
                if (value != _mod_nome)
                {
                    _mod_nome = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Virtual navigation properties let Entity Framework load related rows lazily through a
        /// proxy; their setters are automatic and raise no PropertyChanged.
        /// </summary>
        public virtual Marca Marca { get; set; }

        public virtual ObservableCollection<Versione> Versioni { get; set; }

        public virtual ObservableCollection<Parte> Parti { get; set; }

        public virtual ObservableCollection<Wus> Wus { get; set; }

        /// <summary>
        /// Typed TipoVeicolo, whose own Modelli collection holds Modello items.
        /// </summary>
        public virtual TipoVeicolo tipi_veicoli { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Builds a new PropertyChangedEventArgs for each notification, passing this model as the
        /// sender.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
