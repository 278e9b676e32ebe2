/*
 * Holds one record of an entity mapped by the VehiclesDatabaseEntities context and reports each
 * property change to listeners such as data-bound views. Every setter stores the value and calls
 * NotifyPropertyChanged only when the new value differs from the stored one. As a result,
 * PropertyChanged fires once per real change and never for a repeated assignment.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VehiclesDatabaseModel
{
    public class Aggiornamento : INotifyPropertyChanged
    {
        private int _cod;

        public int Cod
        {
            get { return _cod; }
            set
            {
                // Assigning the current value again is ignored: setting Cod from 0 to 7 raises one
                // event named Cod, and setting it to 7 once more raises none.
                if (value != _cod)
                {
                    _cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _nome;

        public string Nome
        {
            get { return _nome; }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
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

        private int? _size;

        public int? Size
        {
            get { return _size; }
            set
            {
                if (value != _size)
                {
                    _size = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _sizeFull;

        public int? SizeFull
        {
            get { return _sizeFull; }
            set
            {
                if (value != _sizeFull)
                {
                    _sizeFull = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private DateTime? _data;

        public DateTime? Data
        {
            get { return _data; }
            set
            {
                // For nullable values, null equals null but differs from any date, so going from
                // null to a date, or from a date back to null, raises an event.
                if (value != _data)
                {
                    _data = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private byte? _tipo;

        public byte? Tipo
        {
            get { return _tipo; }
            set
            {
                if (value != _tipo)
                {
                    _tipo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's property name, so each
        /// setter passes no argument; with no subscribers the call does nothing.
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
