/*
 * A bindable row of the vins table: each of the three properties stores into its backing field and
 * then raises PropertyChanged with its own name, but only when the new value differs from the
 * stored one, so bound views refresh once per real change.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VehiclesDatabaseModel
{
    /// <summary>
    /// Frame-number (VIN) pattern of a version (table vins): the rows the database function
    /// search_vins matches a typed frame number against, giving ver_cod and the pattern length.
    /// </summary>
    public class Vin : INotifyPropertyChanged
    {
        private int _cod;

        public int Cod
        {
            get { return _cod; }
            set
            {
                // An equal value raises nothing, and for Pattern the string != compares contents,
                // so a new but equal string is ignored too.
                if (value != _cod)
                {
                    _cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _pattern;

        public string Pattern
        {
            get { return _pattern; }
            set
            {
                if (value != _pattern)
                {
                    _pattern = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int _verCod;

        public int VerCod
        {
            get { return _verCod; }
            set
            {
                if (value != _verCod)
                {
                    _verCod = value;
                    NotifyPropertyChanged();
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling setter's name, e.g. "VerCod" when called from
        /// VerCod's setter.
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
