/*
 * Data model of one vehicle version with change notification. Each scalar property is kept in a
 * private field and raises PropertyChanged under its own name, only when the new value differs.
 * The navigation properties and Parti are virtual auto-properties that raise nothing. The
 * constructor fills Parti, so a fresh instance can take part links at once.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    /// <summary>
    /// Version of a model (table versioni). Codice is the catalogue's own version code, the one the
    /// shop's vehicles keep (VeicoloBancadati.verCodice); VerCod is the key. ModCod, GenveiCod and
    /// TipalimId sit beside the navigations Modello, GenereVeicolo and TipoAlimentazione, and neither
    /// side keeps the other in step.
    /// </summary>
    public class Versione : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts empty, so parts can be linked to a new version before it is saved.
        /// </summary>
        public Versione()
        {
            // Parti has a public setter, so it can be replaced; code holding the old collection
            // then sees no later links.
            Parti = new ObservableCollection<PartiXVersioni>();
        }

        private int _verCod;

        public int VerCod
        {
            get { return _verCod; }
            set
            {
                // The same rule holds for every scalar property below: the field is written and
                // the event raised only on a real change. Setting VerCod from 5 to 5 raises
                // nothing, while setting it from 5 to 6 raises PropertyChanged("VerCod").
                if (value != _verCod)
                {
                    _verCod = value;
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
                // String != compares content ordinally, so "ABC" to "abc" counts as a change, and
                // so does null to "".
                if (value != _codice)
                {
                    _codice = value;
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

        private DateTime? _dataVenditaDa;

        public DateTime? DataVenditaDa
        {
            get { return _dataVenditaDa; }
            set
            {
                // This is a lifted comparison. Null to null is no change, and null to a date is a
                // change. Two dates with equal ticks but a different Kind compare equal, so no
                // event is raised.
                if (value != _dataVenditaDa)
                {
                    _dataVenditaDa = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private DateTime? _dataVenditaA;

        public DateTime? DataVenditaA
        {
            get { return _dataVenditaA; }
            set
            {
                if (value != _dataVenditaA)
                {
                    _dataVenditaA = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _cilindrata;

        public int? Cilindrata
        {
            get { return _cilindrata; }
            set
            {
                // Null and 0 are different values here, so clearing Cilindrata from 0 to null
                // raises PropertyChanged.
                if (value != _cilindrata)
                {
                    _cilindrata = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _potenzaCv;

        public int? PotenzaCv
        {
            get { return _potenzaCv; }
            set
            {
                if (value != _potenzaCv)
                {
                    _potenzaCv = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _potenzaKw;

        public int? PotenzaKw
        {
            get { return _potenzaKw; }
            set
            {
                if (value != _potenzaKw)
                {
                    _potenzaKw = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private byte? _numeroPorte;

        public byte? NumeroPorte
        {
            get { return _numeroPorte; }
            set
            {
                if (value != _numeroPorte)
                {
                    _numeroPorte = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int _modCod;

        /// <summary>
        /// ModCod is not nullable, so a version always carries a model code (0 until set), while
        /// TipalimId, GenveiCod and TipveiCod may be null.
        /// </summary>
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

        private int? _tipalimId;

        public int? TipalimId
        {
            get { return _tipalimId; }
            set
            {
                if (value != _tipalimId)
                {
                    _tipalimId = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _genveiCod;

        public int? GenveiCod
        {
            get { return _genveiCod; }
            set
            {
                if (value != _genveiCod)
                {
                    _genveiCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// TipveiCod has no navigation property beside it in this class.
        /// </summary>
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
        /// Navigation setters raise no PropertyChanged, so bindings on Modello, GenereVeicolo or
        /// TipoAlimentazione are not told of a change made through them.
        /// </summary>
        public virtual Modello Modello { get; set; }

        public virtual GenereVeicolo GenereVeicolo { get; set; }

        public virtual TipoAlimentazione TipoAlimentazione { get; set; }

        /// <summary>
        /// Link rows to the parts of this version, each with its own validity bounds.
        /// </summary>
        public virtual ObservableCollection<PartiXVersioni> Parti { get; set; }

        /// <summary>
        /// Only NotifyPropertyChanged raises this event, using the name of the calling property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so the Codice setter raises
        /// "Codice" without passing it; renaming a property renames its event too.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscriber the new value is still stored; it is just not announced.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
