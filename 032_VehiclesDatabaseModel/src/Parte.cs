/*
 * Represents a record of the parti set and offers a static lookup that finds a part by its
 * CodiceCostruttore value through a VehiclesDatabaseEntities context. Each scalar property, from
 * price and areas to times and type codes, raises PropertyChanged only when the assigned value
 * differs from the stored one. A part links to versions through PartiXVersioni rows and directly
 * to Modello items, whose Parti collection is typed Parte. The constructor creates both
 * collections empty.
 */
using System.Data.Entity;
using System.Linq;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace VehiclesDatabaseModel
{
    public  class Parte : INotifyPropertyChanged
    {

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
        /// Used as the lookup key by FindParte; nothing in this class enforces that it is unique.
        /// </summary>
        private string _codiceCostruttore;

        public string CodiceCostruttore
        {
            get { return _codiceCostruttore; }
            set
            {
                if (value != _codiceCostruttore)
                {
                    _codiceCostruttore = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// null and 0 are different values here, so switching between them raises the event.
        /// </summary>
        private double? _prezzo;

        public double? Prezzo
        {
            get { return _prezzo; }
            set
            {
                if (value != _prezzo)
                {
                    _prezzo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _nota;

        public string Nota
        {
            get { return _nota; }
            set
            {
                if (value != _nota)
                {
                    _nota = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nullable bool has three states: null, true and false. Any move between two of them
        /// raises VendutaSingolarmente, for example null to false.
        /// </summary>
        private bool? _vendutaSingolarmente;

        public bool? VendutaSingolarmente
        {
            get { return _vendutaSingolarmente; }
            set
            {
                if (value != _vendutaSingolarmente)
                {
                    _vendutaSingolarmente = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool? _voceDima;

        public bool? VoceDima
        {
            get { return _voceDima; }
            set
            {
                if (value != _voceDima)
                {
                    _voceDima = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private double? _area;

        public double? Area
        {
            get { return _area; }
            set
            {
                if (value != _area)
                {
                    _area = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private double? _areaLamierato;

        public double? AreaLamierato
        {
            get { return _areaLamierato; }
            set
            {
                if (value != _areaLamierato)
                {
                    _areaLamierato = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private double? _perimetro;

        public double? Perimetro
        {
            get { return _perimetro; }
            set
            {
                if (value != _perimetro)
                {
                    _perimetro = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _espressioneValidita;

        public string EspressioneValidita
        {
            get { return _espressioneValidita; }
            set
            {
                if (value != _espressioneValidita)
                {
                    _espressioneValidita = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// float? values compare by exact value, so any difference, however small, counts as a
        /// change and raises the event.
        /// </summary>
        private float? _tempoSR;

        public float? TempoSR
        {
            get { return _tempoSR; }
            set
            {
                if (value != _tempoSR)
                {
                    _tempoSR = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private float? _tempoAdattamento;

        public float? TempoAdattamento
        {
            get { return _tempoAdattamento; }
            set
            {
                if (value != _tempoAdattamento)
                {
                    _tempoAdattamento = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored as short?, so values outside -32768 to 32767 cannot be assigned without an
        /// explicit conversion.
        /// </summary>
        private short? _adattamentoPercentuale;

        public short? AdattamentoPercentuale
        {
            get { return _adattamentoPercentuale; }
            set
            {
                if (value != _adattamentoPercentuale)
                {
                    _adattamentoPercentuale = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _numeroOrdinamento;

        public int? NumeroOrdinamento
        {
            get { return _numeroOrdinamento; }
            set
            {
                if (value != _numeroOrdinamento)
                {
                    _numeroOrdinamento = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool? _includeAumentiSR;

        public bool? IncludeAumentiSR
        {
            get { return _includeAumentiSR; }
            set
            {
                if (value != _includeAumentiSR)
                {
                    _includeAumentiSR = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// TipmonCod and TipparCod are plain codes with no navigation property in this class.
        /// </summary>
        private int? _tipmonCod;

        public int? TipmonCod
        {
            get { return _tipmonCod; }
            set
            {
                if (value != _tipmonCod)
                {
                    _tipmonCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _tipparCod;

        public int? TipparCod
        {
            get { return _tipparCod; }
            set
            {
                if (value != _tipparCod)
                {
                    _tipparCod = value;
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
        /// Starts both collections empty, so a new part can take links before it is saved.
        /// </summary>
        public Parte()
        {
            Versioni = new ObservableCollection<PartiXVersioni>();
            Modelli = new ObservableCollection<Modello>();
        }

        /// <summary>
        /// Versioni holds PartiXVersioni link rows, not Versione items, so data tied to one
        /// part-version pair, such as validity dates, is read from each row.
        /// </summary>
        public virtual ObservableCollection<PartiXVersioni> Versioni { get; set; }

        public virtual ObservableCollection<Modello> Modelli { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the setter's property name, for example Prezzo, with no
        /// argument at the call site.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns the first part whose CodiceCostruttore equals sCodiceCostruttore, or null when
        /// the code is null or empty or no row matches. The comparison runs as a database query
        /// through Context.parti, so case and trailing-space handling follow the database's
        /// collation. If several rows match, the one returned is whichever the database yields
        /// first, since no order is applied.
        /// </summary>
        public static Parte FindParte(VehiclesDatabaseEntities Context, string sCodiceCostruttore)
        {
            // Short-circuits before touching Context, so an empty code returns null without a
            // query; a code made only of spaces is not caught here and is sent to the query.
            if (string.IsNullOrEmpty(sCodiceCostruttore))
                return null;

            // FirstOrDefault stops after one row and yields null when none match; a code with no
            // stored part therefore returns null rather than throwing.
            var item = Context.parti.Where(P => P.CodiceCostruttore == sCodiceCostruttore).FirstOrDefault();
            return item;
        }
    }
}
