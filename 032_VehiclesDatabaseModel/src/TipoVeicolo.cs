/*
 * Represents a record of the TipiVeicoli set, with change notification on Cod and Descrizione and
 * two collections, GeneriVeicoli and Modelli, that the constructor creates empty.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    public class TipoVeicolo : INotifyPropertyChanged
    {
        public TipoVeicolo()
        {
            GeneriVeicoli = new ObservableCollection<GenereVeicolo>();
            Modelli = new ObservableCollection<Modello>();
        }

        private int _cod;

        public int Cod
        {
            get { return _cod; }
            set
            {
                // Assigning the stored code again raises nothing; changing it from 0 to 3 raises
                // one Cod event.
                if (value != _cod)
                {
                    _cod = value;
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
        /// Virtual for lazy loading by Entity Framework; GenereVeicolo and Modello each hold a
        /// reference typed TipoVeicolo.
        /// </summary>
        public virtual ObservableCollection<GenereVeicolo> GeneriVeicoli { get; set; }

        public virtual ObservableCollection<Modello> Modelli { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscriber attached, the method returns without creating event arguments.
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
