/*
 * Represents a record of the TipiAlimentazione set with an Id, a Nome, a RowVer byte array and a
 * collection of Versione items. Each scalar property raises PropertyChanged only on a real change.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    public class TipoAlimentazione : INotifyPropertyChanged
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _nome;

        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private byte[] _rowVer;

        /// <summary>
        /// RowVer is compared by reference in its setter, so assigning a freshly read array raises
        /// the event even if its bytes equal the old ones.
        /// </summary>
        public byte[] RowVer
        {
            get
            {
                return _rowVer;
            }
            set
            {
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Starts Versioni empty so items can be added before the record is loaded or saved.
        /// </summary>
        public TipoAlimentazione()
        {
            Versioni = new ObservableCollection<Versione>();
        }

        public virtual ObservableCollection<Versione> Versioni { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies Id, Nome or RowVer as the event name.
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
