using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LinqKit;
using WandModel;

namespace PrisaNix.ViewModels
{
    /// <summary>
    /// View model of the open-items list (--view=partite): the balance (C minus S) of each open
    /// item, filtered by the command-line filters and the window's.
    /// </summary>
    public class PartiteWindowViewModel : BaseViewModel
    {
        private WandEfEntities entities = new WandEfEntities();

        public FiltersPartite filtri { get; private set; }
        public DateTime? daDataScadenza { get { return filtri.daDataScadenza; } set { filtri.daDataScadenza = value; } }
        public DateTime? aDataScadenza { get { return filtri.aDataScadenza; } set { filtri.aDataScadenza = value; } }
        public DateTime? daDataDocumento { get { return filtri.daDataDocumento; } set { filtri.daDataDocumento = value; } }
        public DateTime? aDataDocumento { get { return filtri.aDataDocumento; } set { filtri.aDataDocumento = value; } }
        public StatoPartiteEnum stato { get { return filtri.statoEnum; } set { filtri.statoEnum = value; } }
        public TipoPartiteEnum tipo { get { return filtri.tipoEnum; } set { filtri.tipoEnum = value; } }
        public List<StatoPartiteEnum> stati { get; private set; }
        public List<TipoPartiteEnum> tipi { get; private set; }
        public ObservableCollection<Partita> partite { get; private set; }
        public decimal totaleDare { get { return partite.Where(p => p.segno == SegnoPartitaEnum.D.charEnumToString()).Sum(p => p.importo.GetValueOrDefault()); } }
        public decimal totaleAvere { get { return partite.Where(p => p.segno == SegnoPartitaEnum.A.charEnumToString()).Sum(p => p.importo.GetValueOrDefault()); } }
        public decimal totale { get { return totaleDare - totaleAvere; } }
        public RelayCommand SearchCommand { get; private set; }

        public PartiteWindowViewModel(FiltersPartite filtri)
        {
            this.filtri = filtri ?? new FiltersPartite();
            stati = new List<StatoPartiteEnum> { StatoPartiteEnum.tutti, StatoPartiteEnum.aperte, StatoPartiteEnum.chiuse };
            tipi = new List<TipoPartiteEnum> { TipoPartiteEnum.clienti, TipoPartiteEnum.fornitori };
            partite = new ObservableCollection<Partita>();
            SearchCommand = new RelayCommand(p => search());
            search();
        }

        private void search()
        {
            var predicate = PredicateBuilder.New<Partita>(true);
            if (filtri.cnt_id.HasValue) predicate.And(p => p.pt_cnt_id == filtri.cnt_id);
            if (filtri.daDataScadenza.HasValue) predicate.And(p => p.dataScadenza >= filtri.daDataScadenza);
            if (filtri.aDataScadenza.HasValue) predicate.And(p => p.dataScadenza <= filtri.aDataScadenza);
            if (!string.IsNullOrEmpty(filtri.daNumeroDocumento)) predicate.And(p => p.numeroDocumento.CompareTo(filtri.daNumeroDocumento) >= 0);
            if (!string.IsNullOrEmpty(filtri.aNumeroDocumento)) predicate.And(p => p.numeroDocumento.CompareTo(filtri.aNumeroDocumento) <= 0);
            if (!string.IsNullOrEmpty(filtri.conto)) predicate.And(p => p.nomeConto.Contains(filtri.conto));
            if (filtri.daDataDocumento.HasValue) predicate.And(p => p.dataDocumento >= filtri.daDataDocumento);
            if (filtri.aDataDocumento.HasValue) predicate.And(p => p.dataDocumento <= filtri.aDataDocumento);
            string tipoConto = (filtri.tipoEnum == TipoPartiteEnum.fornitori ? TypeCountTableEnum.Fornitore : TypeCountTableEnum.Cliente).charEnumToString();
            predicate.And(p => p.pt_tipo_conto == tipoConto);
            string crea = PartiteFlagEnum.Crea.charEnumToString();
            var saldi = entities.Partite.Where(predicate).ToList()
                .GroupBy(p => new { p.numero, p.dataScadenza, p.pt_cnt_id })
                .Select(g =>
                {
                    var p = Partita.copyPartite(new[] { g.FirstOrDefault(x => x.flagCreaSalda == crea) ?? g.First() }).Single();
                    p.importo = g.Sum(x => x.flagCreaSalda == crea ? x.importo : -x.importo);
                    return p;
                })
                .Where(p => filtri.statoEnum == StatoPartiteEnum.tutti || (filtri.statoEnum == StatoPartiteEnum.aperte) == (p.importo != 0))
                .OrderBy(p => p.dataScadenza);
            partite.Clear();
            partite.AddRange(saldi);
            NotifyPropertyChanged("totaleDare");
            NotifyPropertyChanged("totaleAvere");
            NotifyPropertyChanged("totale");
        }
    }
}
