/*
 * Represents a record of the marche set, with change notification on each scalar property and a
 * collection of its Modello items that the constructor creates empty.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    public class Marca:INotifyPropertyChanged
    {
        public Marca()
        {
            Modelli = new ObservableCollection<Modello>();
        }

        private int _marCod;

        public int MarCod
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

        private byte[] _image;

        public byte[] Image
        {
            get { return _image; }
            set
            {
                // For byte[] the != test compares references, not contents: assigning a new array
                // with the same bytes still raises Image, while changing bytes inside the stored
                // array raises nothing.
                if (value != _image)
                {
                    _image = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Virtual so Entity Framework can substitute a lazily loading proxy; unlike the scalar
        /// properties, assigning it raises no PropertyChanged.
        /// </summary>
        public virtual ObservableCollection<Modello> Modelli { get; set; }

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
