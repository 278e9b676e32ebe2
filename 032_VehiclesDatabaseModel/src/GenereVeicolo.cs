/*
 * Represents a record of the GeneriVeicoli set and links it to a TipoVeicolo and to a collection
 * of Versione items. Each scalar property raises PropertyChanged only on a real change. TipveiCod
 * and the TipoVeicolo navigation property are separate members, and setting one does not change
 * the other in this class.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    public class GenereVeicolo : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts Versioni as an empty collection so code can add to it without a null check.
        /// </summary>
        public GenereVeicolo()
        {
            Versioni = new ObservableCollection<Versione>();
        }

        private int _cod;

        public int Cod
        {
            get { return _cod; }
            set
            {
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
        /// Virtual so Entity Framework can override it for lazy loading; as an automatic property,
        /// replacing the collection raises no PropertyChanged.
        /// </summary>
        public virtual ObservableCollection<Versione> Versioni { get; set; }

        public virtual TipoVeicolo TipoVeicolo { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
