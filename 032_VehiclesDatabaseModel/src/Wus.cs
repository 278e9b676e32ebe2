using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VehiclesDatabaseModel
{
    /// <summary>
    /// WUS entry of a model (table wus), reached from Modello.Wus. ModCod holds the key value and
    /// Modello the object, and neither setter changes the other.
    /// </summary>
    public class Wus : INotifyPropertyChanged
    {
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

        public virtual Modello Modello { get; set; }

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
