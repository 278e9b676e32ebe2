/*
 * Represents one row of the parti_x_versioni set, linking a Parte to a Versione and carrying data
 * that belongs to that pairing: validity dates, frame number bounds and a NomeFile3d name. ParCod
 * and VerCod hold the two codes, while the Parte and Versione navigation properties hold the
 * objects, and this class does not keep them in step. Each scalar setter raises PropertyChanged
 * only on a real change.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VehiclesDatabaseModel
{
    public class PartiXVersioni : INotifyPropertyChanged
    {
        /// <summary>
        /// Part code of the pair; together with VerCod it names which part and version this row
        /// joins.
        /// </summary>
        private int _parCod;

        public int ParCod
        {
            get { return _parCod; }
            set
            {
                if (value != _parCod)
                {
                    _parCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// DataValiditaDa and DataValiditaA are separate nullable dates with no order check here; a
        /// null in either is stored as given.
        /// </summary>
        private DateTime? _dataValiditaDa;

        public DateTime? DataValiditaDa
        {
            get { return _dataValiditaDa; }
            set
            {
                if (value != _dataValiditaDa)
                {
                    _dataValiditaDa = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private DateTime? _dataValiditaA;

        public DateTime? DataValiditaA
        {
            get { return _dataValiditaA; }
            set
            {
                if (value != _dataValiditaA)
                {
                    _dataValiditaA = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _numeroTelaioValiditaDa;

        public string NumeroTelaioValiditaDa
        {
            get { return _numeroTelaioValiditaDa; }
            set
            {
                if (value != _numeroTelaioValiditaDa)
                {
                    _numeroTelaioValiditaDa = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _numeroTelaioValiditaA;

        public string NumeroTelaioValiditaA
        {
            get { return _numeroTelaioValiditaA; }
            set
            {
                if (value != _numeroTelaioValiditaA)
                {
                    _numeroTelaioValiditaA = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored as given; no path or extension check is made on the name.
        /// </summary>
        private string _nomeFile3d;

        public string NomeFile3d
        {
            get { return _nomeFile3d; }
            set
            {
                if (value != _nomeFile3d)
                {
                    _nomeFile3d = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a row always carries some version code, which is 0 until set.
        /// </summary>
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


        /// <summary>
        /// Virtual for Entity Framework lazy loading; assigning it neither changes ParCod nor
        /// raises PropertyChanged in this class.
        /// </summary>
        public virtual Parte Parte { get; set; }

        public virtual Versione Versione { get; set; }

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
