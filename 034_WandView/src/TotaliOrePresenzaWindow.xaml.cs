/*
 * Shows one worker's clock-in entries and daily totals for a chosen month, lets the user edit
 * them, and runs the month-wide totals calculation in the background. Window_Loaded creates a
 * single Entity Framework context and loads the lookup tables plus the current month's entries,
 * and every handler then reads and changes that context's Local collections. Choosing a worker,
 * month or year calls LoadTimbrature, which pads each day to six entries and binds them. It then
 * either blanks the totals grid or reloads it, depending on whether
 * LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati marks that month as calculated. The calculate
 * button disables the UI and runs LoadData on a BackgroundWorker; on success it marks the month
 * calculated, which the print buttons require before they save and raise OnStampaCartellino or
 * OnStampaCartellini.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Input;
using WandModel;

namespace WandView
{ 
    public partial class TotaliOrePresenzaWindow : Window
    {
        /// <summary>
        /// The worker is created and wired here, before Window_Loaded runs. If InitializeComponent
        /// throws, the message is shown and the window is still constructed.
        /// </summary>
        public TotaliOrePresenzaWindow()
        {
            try
            {
                InitializeComponent();
                // The DoWork and RunWorkerCompleted handlers are attached once, here, so repeated
                // calculation runs reuse the same worker.
                backgroundWorker1 = new BackgroundWorker();
                this.InitializeBackgroundWorker();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, 
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void InitializeBackgroundWorker()
        {
            // DoWork runs LoadData on a thread-pool thread. RunWorkerCompleted then runs back on
            // the UI thread, where the controls can be re-enabled.
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += 
                new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
        }

        #region Init Variabili
       
        /// <summary>
        /// The one context shared by every handler. Model helpers receive it by ref, and it is only
        /// saved by the OK button, the print buttons or a Yes on closing.
        /// </summary>
        private WandEfEntities zenbeRenEntitiesGestionePersonale;
        /// <summary>
        /// Per-day totals for the selected worker, one item per day of the month. It is the source
        /// of TotaliGrid and the only input of CalcolaTotaliMensili.
        /// </summary>
        private List<WandModel.TotaleOreGiornaliere> LTotOreGiorn;
        /// <summary>
        /// Year and month of the period shown. Each query and LGiorni read them when they run, so
        /// they must be set before PopulateDaysList or LoadTimbrature is called.
        /// </summary>
        public int SelectedYear;
        public int SelectedMonth;
        /// <summary>
        /// Stays null until a worker is picked in the combo. Handlers check it before loading
        /// grids, since LoadTimbrature and LoadTotaliGiornalieri dereference its Key.
        /// </summary>
        public Operaio OpeSelected;
        /// <summary>
        /// The selected worker's entries for the month, sorted and padded with empty entries so
        /// each day has at least six.
        /// </summary>
        private List<OraPresenza> LOrePres;
        /// <summary>
        /// Every date of the selected month in order. Its Min and Max give the first and last day
        /// passed as the range to the totals helpers.
        /// </summary>
        private List<DateTime> LGiorni;
        /// <summary>
        /// True when the totals of the selected year and month are known to be calculated. The
        /// print buttons refuse to run while it is false.
        /// </summary>
        private bool GiaCalcolatoTotaliMeseAnnoCorrenti;
        /// <summary>
        /// One entry per visited month: the outer Key is the year, the inner Key is the month, and
        /// the inner Value is whether the totals were calculated. Handlers add an entry with false
        /// the first time a month is seen and load that month's rows at the same moment, so each
        /// month is loaded once. Since KeyValuePair is immutable, marking a month true means
        /// removing the entry and adding a new one.
        /// </summary>
        List<KeyValuePair<int, KeyValuePair<int, bool>>> LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati;
        private BackgroundWorker backgroundWorker1;
        #endregion

        #region Gestione CollectionViewSource (es. Data Binding)
        /// <summary>
        /// These view sources are declared as XAML resources and fetched with FindResource in
        /// Window_Loaded. Handlers then swap their Source to rebind the grids and the combos.
        /// </summary>
        private System.Windows.Data.CollectionViewSource operaiViewSource;
        private System.Windows.Data.CollectionViewSource timbraturePerGiornoViewSource;
        private System.Windows.Data.CollectionViewSource causaliOrePresenzaViewSource;
        private System.Windows.Data.CollectionViewSource totaliGiornalieriViewSource;
        #endregion



        /// <summary>
        /// Order matters here. The tracking list is created before MonthComboBox.SelectedIndex and
        /// YearTextBox.Text are set, because those assignments raise the month and year change
        /// handlers, which query that list at once. OpeSelected is still null then, so those
        /// handlers only update the bookkeeping.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                SelectedMonth = DateTime.Now.Month;
                SelectedYear = DateTime.Now.Year;
                // Setting IsChecked in code raises no Click, so the filtered worker list below is
                // bound directly to match the checked box.
                FiltroOperaiInOrganicoCheckBox.IsChecked = true;
                // Seeds the current month as visited but not calculated; the Load calls further
                // down fetch that month's rows.
                LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati = new List<KeyValuePair<int, KeyValuePair<int, bool>>>();
                var kvpMese = new KeyValuePair<int, bool>(SelectedMonth, false);
                var kvpAnnoMese = new KeyValuePair<int, KeyValuePair<int, bool>>(SelectedYear, kvpMese);
                LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Add(kvpAnnoMese);

                this.zenbeRenEntitiesGestionePersonale = new WandEfEntities();

                this.operaiViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("operaiViewSource")));
                this.timbraturePerGiornoViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("timbraturePerGiornoViewSource")));
                this.causaliOrePresenzaViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("causaliOrePresenzaViewSource")));
                this.totaliGiornalieriViewSource = ((System.Windows.Data.CollectionViewSource)(this.FindResource("totaliGiornalieriViewSource")));

                #region Caricamento Dati
                // Lookup tables are loaded in full. Attendance entries and daily totals are
                // limited to the current year and month, and other months are loaded on demand by
                // the month and year handlers.
                zenbeRenEntitiesGestionePersonale.AttivitaBase.Load();
                zenbeRenEntitiesGestionePersonale.AttivitaOperai.Load();
                zenbeRenEntitiesGestionePersonale.Operai.Load();
                zenbeRenEntitiesGestionePersonale.ProfiliOrario.Load();
                zenbeRenEntitiesGestionePersonale.OrePresenza.Where(x => (x.Data.Value.Year == this.SelectedYear) && (x.Data.Value.Month == this.SelectedMonth)).Load();
                zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Load();
                zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Where(x => x.Data.Year == this.SelectedYear && x.Data.Month == this.SelectedMonth).Load();
                #endregion

                // The month names come from the it-IT culture, which is what
                // MonthComboBox_SelectionChanged matches against. The array holds thirteen items,
                // the last being empty, so the combo shows a blank last entry.
                String[] months = (new CultureInfo("it-IT")).DateTimeFormat.MonthNames;
                this.MonthComboBox.ItemsSource = months;
                // For example, month 3 selects index 2. This assignment raises
                // MonthComboBox_SelectionChanged.
                MonthComboBox.SelectedIndex = this.SelectedMonth - 1;
                // This assignment raises YearTextBox_TextChanged, and the four-digit year passes
                // its length test.
                this.YearTextBox.Text = this.SelectedYear.ToString();

                // ToList takes a snapshot of the workers not flagged as deleted, ordered by Nome.
                // Workers added to Local later do not show up until the source is set again.
                this.operaiViewSource.Source = zenbeRenEntitiesGestionePersonale.Operai.Local.Where(x => x.FlagCancellato == false).OrderBy(x => x.Nome).ToList();
                // The OrderBy is left unmaterialised, so the bound view enumerates Local each time
                // it reads it.
                causaliOrePresenzaViewSource.Source = zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Local.OrderBy(x => x.Descr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
                MessageBox.Show(Properties.Resources.ErrLoadTotali, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
                this.Close();
            }
        }

        /// <summary>
        /// Rebuilds the timesheet grid for OpeSelected, SelectedYear and SelectedMonth. It also
        /// replaces LTotOreGiorn with a list of zero totals, one per day, which a caller either
        /// clears through AzzeraTotaliGrid or replaces through LoadTotaliGiornalieri.
        /// </summary>
        private void LoadTimbrature()
        {
            // LGiorni must be rebuilt first, because the padding loop below walks it day by day.
            this.PopulateDaysList();
            RicercaGroupBox.DataContext = this;
            WandEfEntities.CheckPasquaPasquetta(ref zenbeRenEntitiesGestionePersonale, DateTime.Now.Year);

            // Filters only rows already in Local, which works because the month handlers load each
            // month before it is shown. Sorting by date, then entry hour and minute, then exit
            // hour and minute puts each day's entries in time order.
            this.LOrePres = zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Where(d => d.Data.Value.Year == SelectedYear
                && d.Data.Value.Month == SelectedMonth
                && d.OpeKey == OpeSelected.Key).OrderBy(d => d.Data).ThenBy(d => d.OraEntrata).ThenBy(d => d.MinutiEntrata)
                .ThenBy(d => d.OraUscita).ThenBy(d => d.MinutiUscita).ToList();

            // The two model helpers refresh values derived from the loaded entries before padding
            // entries are added to the list.
            zenbeRenEntitiesGestionePersonale.UpdateOraPresenzaTimeSpanValue(LOrePres);
            zenbeRenEntitiesGestionePersonale.UpdateOrePresenzaSquadratura(LOrePres.OrderBy(x => x.OpeKey).ToList());

            LTotOreGiorn = new List<TotaleOreGiornaliere>();
            // Each day is padded up to six entries, matching the Timbratura1 to Timbratura6 slots
            // in the grid; a day with six or more is left as it is. For example, with a month
            // maximum Prog of 40, a day holding two entries gets four new ones with Prog 41, 42,
            // 43 and 44.
            foreach (DateTime D in LGiorni)
            {
                List<OraPresenza> LOpPres = this.LOrePres.Where(d => d.Data == D).ToList();
                if (LOpPres.Count < 6)
                {
                    for (int i = LOpPres.Count; i < 6; i++)
                    {
                        OraPresenza OrPres = new OraPresenza();
                        OrPres.Data = D;
                        // GetNextProg is used only when the worker has no entries at all. After
                        // the first padding entry is added the list is no longer empty, and later
                        // ones take Max + 1.
                        if (LOrePres.Count == 0)
                            OrPres.GetNextProg(zenbeRenEntitiesGestionePersonale);
                        else
                            OrPres.Prog = LOrePres.Max(x => x.Prog) + 1;

                        OrPres.OpeKey = OpeSelected.Key;

                        LOrePres.Add(OrPres);
                    }
                }
                // A zeroed total is added for each day so that LTotOreGiorn always has one item
                // per day, even before a calculation.
                LTotOreGiorn.Add(new TotaleOreGiornaliere() { Data = D, OpeKey = this.OpeSelected.Key, 
                    Arrotondato = new TimeSpan(0), Assenza = new TimeSpan(0), 
                    Matematico = new TimeSpan(0), Scarto = new TimeSpan(0), Straordinario = new TimeSpan(0) });
            }

            //carica la lista di orpres ordinate attraverso la creazione delle orepresenzaperGiorno
            var lOrePres = LOrePres.OrderBy(x => x.Data);
            // LINQ OrderBy is stable, so re-sorting by date keeps the time order inside each day
            // and leaves the padding entries after the real ones.
            LOrePres = lOrePres.ToList();
            // The helper groups the flat list into LOrePresenzaPerGiorni, one row per day, and
            // those rows become the grid's source.
            zenbeRenEntitiesGestionePersonale.UpdateOrePresenzaPerGiorno(ref this.zenbeRenEntitiesGestionePersonale, ref this.LOrePres);
            timbraturePerGiornoViewSource.Source = zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni;

            TimbratureGrid.ItemsSource = timbraturePerGiornoViewSource.View;
        }

        /// <summary>
        /// Azzera i dati del totale grid, utilizzato per annullamento operazione di racalcolo dati timbrature e totali mensili a seguito di cambio mese e anno
        /// </summary>
        private void AzzeraTotaliGrid()
        {
            // Clearing leaves TotaliGrid empty. CalcolaTotaliMensili then sums an empty list, and
            // since Sum over nullable ints gives 0 on an empty list, every monthly total reads
            // 0:00.
            LTotOreGiorn.Clear();
            totaliGiornalieriViewSource.Source = LTotOreGiorn;
            TotaliGrid.ItemsSource = totaliGiornalieriViewSource.View;

            CalcolaTotaliMensili();
        }

        /// <summary>
        /// Builds the month's dates from day 1 to DaysInMonth. For example, February 2024 gives 29
        /// dates and April gives 30.
        /// </summary>
        private void PopulateDaysList()
        {
            try
            {
                this.LGiorni = Enumerable.Range(1, DateTime.DaysInMonth(SelectedYear, SelectedMonth)).Select(day => new DateTime(SelectedYear, SelectedMonth, day)).ToList();
            }
            catch (Exception ex)
            {
                // DaysInMonth throws for a month outside 1 to 12 or a year outside its range. The
                // message is shown and LGiorni keeps its previous dates.
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void YearTextBox_TextChanged(Object sender, TextChangedEventArgs e)
        {
            try
            {

                // Waits for a four-digit year. Shorter text is treated as still being typed. The
                // grids are filled only once a worker is chosen.
                if (((TextBox)sender).Text.Length >= 4)
                {
                    // Convert.ToInt32 throws FormatException on non-digit text, and the outer
                    // catch shows that message. SelectedYear is set before the checks below, which
                    // depend on it.
                    this.SelectedYear = Convert.ToInt32(((TextBox)sender).Text);

                    WandEfEntities.CheckPasquaPasquetta(ref this.zenbeRenEntitiesGestionePersonale, Convert.ToInt32(((TextBox)sender).Text));

                    // Three cases follow. A month never seen gets a new false entry, its rows are
                    // loaded and the calculate button is enabled. A month already calculated
                    // reloads totals and disables the button. A month seen but not calculated just
                    // enables the button.
                    if (this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).Count() == 0)
                    {
                        var kvpMese = new KeyValuePair<int, bool>(SelectedMonth, false);
                        var kvpAnnoMese = new KeyValuePair<int, KeyValuePair<int, bool>>(SelectedYear, kvpMese);
                        LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Add(kvpAnnoMese);
                        this.zenbeRenEntitiesGestionePersonale.OrePresenza.Where(x => (x.Data.Value.Year == this.SelectedYear) && (x.Data.Value.Month == this.SelectedMonth)).Load();
                        this.zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Where(x => x.Data.Year == this.SelectedYear && x.Data.Month == this.SelectedMonth).Load();
                        GiaCalcolatoTotaliMeseAnnoCorrenti = false;
                        this.CalcolaTuttiOperaiPerMeseAnno.IsEnabled = true;
                        MessaggioFineCalcoli.Text = "";
                        MessaggioFineCalcoli.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).ElementAt(0).Value.Value == true)
                    {
                        if (this.OpeSelected != null)
                            LoadTotaliGiornalieri();
                        GiaCalcolatoTotaliMeseAnnoCorrenti = true;
                        this.CalcolaTuttiOperaiPerMeseAnno.IsEnabled = false;
                        MessaggioFineCalcoli.Text = "Elaborazione terminata con successo.";
                        MessaggioFineCalcoli.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        GiaCalcolatoTotaliMeseAnnoCorrenti = false;
                        this.CalcolaTuttiOperaiPerMeseAnno.IsEnabled = true;
                        MessaggioFineCalcoli.Text = "";
                        MessaggioFineCalcoli.Visibility = System.Windows.Visibility.Hidden;
                    }
                    // With a worker chosen, the timesheet is rebuilt. The totals grid is then
                    // blanked for an uncalculated month or reloaded for a calculated one.
                    if (this.OpeSelected != null)
                    {
                        LoadTimbrature();
                        if (this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).ElementAt(0).Value.Value == false)
                            AzzeraTotaliGrid();
                        else
                            LoadTotaliGiornalieri();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void OperaioComboBox_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // A null selection, such as when the source is replaced, is ignored and the
                // previous worker stays selected.
                Operaio Ope = (Operaio)((ComboBox)sender).SelectedItem;
                if (Ope != null)
                {
                    this.OpeSelected = Ope;
                    // Shows the description of the first AttivitaOperai whose Key matches the
                    // worker's AttivitaOpeKey, or an empty string when none matches.
                    MansioneTextBox.Text = this.zenbeRenEntitiesGestionePersonale.AttivitaOperai.Local.Where(x => x.Key == Ope.AttivitaOpeKey).Count() > 0 ? this.zenbeRenEntitiesGestionePersonale.AttivitaOperai.Local.Where(x => x.Key == Ope.AttivitaOpeKey).ToList()[0].Descr : "";
                    if (Ope.ProfiliOrario != null)
                        ProfiloTextBox.Text = Ope.ProfiliOrario.Descr;
                    // Totals are reloaded only when the current month is flagged as calculated.
                    // Otherwise the totals grid keeps whatever it showed before.
                    LoadTimbrature();
                    if (GiaCalcolatoTotaliMeseAnnoCorrenti == true)
                        LoadTotaliGiornalieri();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void MonthComboBox_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Matches the upper-cased Italian month name to its number. Selecting the blank
                // thirteenth item matches no name, so SelectedMonth keeps its previous value.
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "GENNAIO")
                    SelectedMonth = 1;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "FEBBRAIO")
                    SelectedMonth = 2;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "MARZO")
                    SelectedMonth = 3;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "APRILE")
                    SelectedMonth = 4;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "MAGGIO")
                    SelectedMonth = 5;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "GIUGNO")
                    SelectedMonth = 6;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "LUGLIO")
                    SelectedMonth = 7;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "AGOSTO")
                    SelectedMonth = 8;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "SETTEMBRE")
                    SelectedMonth = 9;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "OTTOBRE")
                    SelectedMonth = 10;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "NOVEMBRE")
                    SelectedMonth = 11;
                if (MonthComboBox.SelectedValue.ToString().ToUpper() == "DICEMBRE")
                    SelectedMonth = 12;

                // This is the same three-way bookkeeping as in YearTextBox_TextChanged. Only the
                // calculated branch there also reloads totals before the worker check.
                if (this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).Count() == 0)
                {
                    var kvpMese = new KeyValuePair<int, bool>(SelectedMonth, false);
                    var kvpAnnoMese = new KeyValuePair<int, KeyValuePair<int, bool>>(SelectedYear, kvpMese);
                    LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Add(kvpAnnoMese);
                    this.zenbeRenEntitiesGestionePersonale.OrePresenza.Where(x => (x.Data.Value.Year == this.SelectedYear) && (x.Data.Value.Month == this.SelectedMonth)).Load();
                    this.zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Where(x => x.Data.Year == this.SelectedYear && x.Data.Month == this.SelectedMonth).Load();
                    GiaCalcolatoTotaliMeseAnnoCorrenti = false;
                    this.CalcolaTuttiOperaiPerMeseAnno.IsEnabled = true;
                    MessaggioFineCalcoli.Text = "";
                    MessaggioFineCalcoli.Visibility = System.Windows.Visibility.Hidden;
                }
                else if (this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).ElementAt(0).Value.Value == true)
                {
                    GiaCalcolatoTotaliMeseAnnoCorrenti = true;
                    this.CalcolaTuttiOperaiPerMeseAnno.IsEnabled = false;
                    MessaggioFineCalcoli.Text = "Elaborazione terminata con successo.";
                    MessaggioFineCalcoli.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    GiaCalcolatoTotaliMeseAnnoCorrenti = false;
                    this.CalcolaTuttiOperaiPerMeseAnno.IsEnabled = true;
                    MessaggioFineCalcoli.Text = "";
                    MessaggioFineCalcoli.Visibility = System.Windows.Visibility.Hidden;
                }

                if (OpeSelected != null)
                {
                    LoadTimbrature();
                    // A month whose entry is false has its totals grid blanked, and a calculated
                    // one has it reloaded from the context.
                    if (this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).ElementAt(0).Value.Value == false)
                        AzzeraTotaliGrid();
                    else
                        LoadTotaliGiornalieri();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Calcola dei totali mensili di ogni riga nel datagrid Totali giornalieri.
        /// </summary>
        private void CalcolaTotaliMensili()
        {
            try
            {
                // Sum over nullable ints skips nulls and returns 0 for an empty list, so .Value
                // does not fail. For example, 605 minutes gives 605 / 60 = 10 and 605 % 60 = 5,
                // shown as 10:05.
                int TotMatOreMensili = LTotOreGiorn.Sum(x => x.MatematicoMinuti).Value / 60;
                int TotScartoOreMensili = LTotOreGiorn.Sum(x => x.ScartoMinuti).Value / 60;
                int TotPresenzaOreMensili = LTotOreGiorn.Sum(x => x.ArrotondatoMinuti).Value / 60;
                int TotStraordinariOreMensili = LTotOreGiorn.Sum(x => x.StraordinarioMinuti).Value / 60;
                int TotAssenzaOreMensili = LTotOreGiorn.Sum(x => x.AssenzaMinuti).Value / 60;

                int TotMatMinutiMensili = LTotOreGiorn.Sum(x => x.MatematicoMinuti).Value % 60;
                int TotScartoMinutiMensili = LTotOreGiorn.Sum(x => x.ScartoMinuti).Value % 60;
                int TotPresenzaMinutiMensili = LTotOreGiorn.Sum(x => x.ArrotondatoMinuti).Value % 60;
                int TotStraordinariMinutiMensili = LTotOreGiorn.Sum(x => x.StraordinarioMinuti).Value % 60;
                int TotAssenzaMinutiMensili = LTotOreGiorn.Sum(x => x.AssenzaMinuti).Value % 60;



                // The D2 format pads minutes to two digits, so 5 shows as 05.
                this.TotaleMatematico.Text = TotMatOreMensili.ToString() + ":" + TotMatMinutiMensili.ToString("D2");

                // C# division and remainder both truncate toward zero. So -75 minutes gives -1 and
                // -15, and -30 gives 0 and -30. The sign is written once, and then both parts are
                // written without their minus, so these show as -1:15 and -0:30. Without the check
                // on the minutes, a total under one hour would lose its sign.
                if (TotScartoOreMensili < 0 || TotScartoMinutiMensili < 0)
                {
                    TotaleScarto.Text = "-";
                    if (TotScartoOreMensili < 0)
                        TotaleScarto.Text += ((TotScartoOreMensili * (-1)).ToString());
                    else
                        TotaleScarto.Text += TotScartoOreMensili;
                    TotaleScarto.Text += ":";
                    if (TotScartoMinutiMensili < 0)
                        TotaleScarto.Text += ((TotScartoMinutiMensili * (-1)).ToString("D2"));
                    else
                        TotaleScarto.Text += TotScartoMinutiMensili.ToString("D2");
                }
                else
                    this.TotaleScarto.Text = TotScartoOreMensili.ToString() + ":" + TotScartoMinutiMensili.ToString("D2");


                this.TotalePresenza.Text = TotPresenzaOreMensili.ToString() + ":" + TotPresenzaMinutiMensili.ToString("D2");

                this.TotaleStraordinario.Text = TotStraordinariOreMensili.ToString() + ":" + TotStraordinariMinutiMensili.ToString("D2");

                this.TotaleAssenza.Text = TotAssenzaOreMensili.ToString() + ":" + TotAssenzaMinutiMensili.ToString("D2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
                MessageBox.Show(Properties.Resources.ErrCalcoloTotaliMensiliPerAddetto, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// After a successful save the timesheet is rebuilt from the context. A failed save leaves
        /// the grid as the user edited it.
        /// </summary>
        private void OKBtn_Click(Object sender, RoutedEventArgs e)
        {
            try
            {
                // The context's SaveChanges returns -1 for an entry that fails validation, with the
                // reason in MessaggioErrore; other failures are thrown.
                if (zenbeRenEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    if (!string.IsNullOrEmpty(zenbeRenEntitiesGestionePersonale.MessaggioErrore))
                        MessageBox.Show(zenbeRenEntitiesGestionePersonale.MessaggioErrore, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // LoadTimbrature adds fresh padding entries to the rebuilt list for days that
                // still have fewer than six.
                LoadTimbrature();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, 
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Cerca la figlia del parent che è del tipo generico specificato passato come argomento (es. DatagridCell, Combobox, ecc.)
        /// </summary>
        /// <typeparam name="T">Tipo specifico da cercare fra i figli del parent</typeparam>
        /// <param name="parent">Visual type per cui cercare i figli</param>
        /// <returns>Tipo specifico trovato o null</returns>
        public static T GetVisualChild<T>(System.Windows.Media.Visual parent) where T : System.Windows.Media.Visual
        {
            // Depth-first search: each child is tested, and when it does not match, its own
            // subtree is searched before the next sibling. The first match found is returned, or
            // null when nothing in the tree has type T, including when parent has no children.
            T child = default(T);
            int numVisuals = System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                System.Windows.Media.Visual v = (System.Windows.Media.Visual)System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }

        /// <summary>
        /// Il metodo gestisce l'editing di tutte le celle del datagrid content, quindi anche quelle di tipo combo e quelle che contengono
        /// l'immagine di stampa
        /// </summary>
        /// <param name="sender">Object, datagrid</param>
        /// <param name="e">DataGridCellEditingEndingEventArgs</param>
        private void TimbratureGrid_CellEditEnding(Object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                OrePresenzaPerGiorno orPrPerGiorno = null;
                if (e.EditingElement.GetType() == typeof(ComboBox))//gestione dell'editing della combobox delle causali di presenza
                {
                    //cerco il dataContext del datagrid attraverso la ricerca del datagridrow e la creazione del relativo contentpresenter
                    //questo perchè senza aver fatto la edit della cella impostata su Combobox non posso accedere al suo DataContext direttamente
                    //ricerca per riga

                    //indici da utilizzare come criterio di confronto per definire le celle in edit da verificare
                    int datagridEditingRowIndex = -1;
                    int datagridEditingColumnIndex = -1;
                    

                    //oggetto combo causali in editing
                    ComboBox cmbPresenza = (ComboBox)e.EditingElement;
                    CausaleOrePresenza causaleOrePresenzaSelezionata = null;
                    OraPresenza timbraturaDaEditareInDatagrid = null;

                    DataGridCell celAssenzaDaCercare = null;


                    int col = 0;


                    //prendo l'oggetto degli item selezionati nella combo
                    if (cmbPresenza != null && cmbPresenza.SelectionBoxItem != null && cmbPresenza.SelectionBoxItem != "")
                        causaleOrePresenzaSelezionata = (CausaleOrePresenza)cmbPresenza.SelectionBoxItem;
                    if (causaleOrePresenzaSelezionata == null)
                        return;

                    // The edited row is taken from the grid's selected index, and the column from
                    // the edited column's display position.
                    datagridEditingRowIndex = TimbratureGrid.SelectedIndex;
                    datagridEditingColumnIndex = e.Column.DisplayIndex;
                    // With row virtualisation, ContainerFromIndex returns null for a row that is
                    // not realised. UpdateLayout and ScrollIntoView make the grid create it before
                    // the second lookup.
                    var row = (DataGridRow)TimbratureGrid.ItemContainerGenerator.ContainerFromIndex(datagridEditingRowIndex);
                    if (row == null)
                    {
                        TimbratureGrid.UpdateLayout();
                        TimbratureGrid.ScrollIntoView(TimbratureGrid.Items[datagridEditingRowIndex]);
                        row = (DataGridRow)TimbratureGrid.ItemContainerGenerator.ContainerFromIndex(datagridEditingRowIndex);
                    }

                    //oggetto necessario per l'utilizzo del ContentPresenter
                    DataGridCellsPresenter presenter = GetVisualChild<DataGridCellsPresenter>(row);

                    // The row's DataContext is the per-day object whose Timbratura1 to Timbratura6
                    // hold that day's six entries.
                    orPrPerGiorno = (OrePresenzaPerGiorno)row.DataContext;


                    if (presenter == null)
                    {
                        TimbratureGrid.ScrollIntoView(row, TimbratureGrid.Columns[(datagridEditingColumnIndex-1)]);
                        presenter = GetVisualChild<DataGridCellsPresenter>(row);
                    }

                    // The cell just left of the edited combo column has a header naming the entry
                    // slot. That header decides which Timbratura slot is edited and how far left
                    // the cell read as the day number lies.
                    DataGridCell celTimDaEditare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-1);

                    // The offsets step by three for each higher-numbered pair: for Entrata it is
                    // 3, 6, 9, 12, 15, 18, and for Uscita it is 4, 7, 10, 13, 16, 19. For example,
                    // with Entrata2 edited at display index 8, the header cell is index 7 and the
                    // day cell is index 2.
                    if (celTimDaEditare.Column.Header.ToString() == "Entrata1")
                    {
                        col = 1;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-3);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Uscita1")
                    {
                        col = 1;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-4);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Entrata2")
                    {
                        col = 2;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-6);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Uscita2")
                    {
                        col = 2;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-7);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Entrata3")
                    {
                        col = 3;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-9);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Uscita3")
                    {
                        col = 3;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-10);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Entrata4")
                    {
                        col = 4;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-12);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Uscita4")
                    {
                        col = 4;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-13);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Entrata5")
                    {
                        col = 5;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-15);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Uscita5")
                    {
                        col = 5;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-16);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Entrata6")
                    {
                        col = 6;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-18);
                    }
                    else if (celTimDaEditare.Column.Header.ToString() == "Uscita6")
                    {
                        col = 6;
                        celAssenzaDaCercare = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(datagridEditingColumnIndex-19);
                    }

                    // The day text is one-based, so day 15 gives giorno 15 and later selects
                    // LOrePresenzaPerGiorni[14].
                    int giorno = 0;
                    //test sulla cell del giorno, per caricare dataitems corretto
                    //se il giorno è diverso da null, continua l'esecuzione, 
                    if (((TextBlock)celAssenzaDaCercare.Content).Text != "")
                        giorno = Convert.ToInt32(((TextBlock)celAssenzaDaCercare.Content).Text);

                    //continuo con impostazione timbratura selezionata e combo selezionata
                    if (col == 1)
                        timbraturaDaEditareInDatagrid = orPrPerGiorno.Timbratura1;
                    else if (col == 2)
                        timbraturaDaEditareInDatagrid = orPrPerGiorno.Timbratura2;
                    else if (col == 3)
                        timbraturaDaEditareInDatagrid = orPrPerGiorno.Timbratura3;
                    else if (col == 4)
                        timbraturaDaEditareInDatagrid = orPrPerGiorno.Timbratura4;
                    else if (col == 5)
                        timbraturaDaEditareInDatagrid = orPrPerGiorno.Timbratura5;
                    else if (col == 6)
                        timbraturaDaEditareInDatagrid = orPrPerGiorno.Timbratura6;

                    // Nothing is written when the chosen causale is already the entry's current
                    // one.
                    if (timbraturaDaEditareInDatagrid != null)
                    {
                        if (timbraturaDaEditareInDatagrid.CausaliOrePresenza != causaleOrePresenzaSelezionata)
                        {
                            //prima di tutto imposto il valore della causale ore presenza nella timbratura selezionata nel dataContext del datagrid
                            //secondo, modificare il dataitem dell'itemssource che equivale alla riga utilizzata per il data context per ottenere la timbratura selezionata
                            if (col == 1)
                                this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni[giorno - 1].Timbratura1.CausaliOrePresenza = causaleOrePresenzaSelezionata;
                            else if (col == 2)
                                this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni[giorno - 1].Timbratura2.CausaliOrePresenza = causaleOrePresenzaSelezionata;
                            else if (col == 3)
                                this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni[giorno - 1].Timbratura3.CausaliOrePresenza = causaleOrePresenzaSelezionata;
                            else if (col == 4)
                                this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni[giorno - 1].Timbratura4.CausaliOrePresenza = causaleOrePresenzaSelezionata;
                            else if (col == 5)
                                this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni[giorno - 1].Timbratura5.CausaliOrePresenza = causaleOrePresenzaSelezionata;
                            else if (col == 6)
                                this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni[giorno - 1].Timbratura6.CausaliOrePresenza = causaleOrePresenzaSelezionata;

                            // Clearing ItemsSource and binding the view again makes the grid
                            // re-read every row, so the changed causale shows.
                            TimbratureGrid.ItemsSource = null;
                            this.timbraturePerGiornoViewSource.Source = this.zenbeRenEntitiesGestionePersonale.LOrePresenzaPerGiorni;
                            TimbratureGrid.ItemsSource = timbraturePerGiornoViewSource.View;
                            // An entry already tracked in Local gets the new causale. One not
                            // found there is added to Local, which in Entity Framework marks it
                            // for insertion at the next SaveChanges.
                            if (zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Where(x => x == timbraturaDaEditareInDatagrid).ToList().Count() == 1)
                                zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Where(x => x == timbraturaDaEditareInDatagrid).ToList()[0].CausaliOrePresenza = causaleOrePresenzaSelezionata;
                            else
                                zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Add(timbraturaDaEditareInDatagrid);
                        }
                    }
                }
                else if (e.EditingElement.GetType() == typeof(ContentPresenter))//gestione dell'editing dell'immagine image di stampa timbrature
                {
                    // In this branch the edited row object comes from the presenter's Content. The
                    // model helpers attach its entries to the context and refresh their imbalance
                    // values.
                    orPrPerGiorno = (OrePresenzaPerGiorno)((ContentPresenter)e.EditingElement).Content;
                    orPrPerGiorno.AddOrePresenzaToDataContext(ref this.zenbeRenEntitiesGestionePersonale);
                    TimbratureGrid.UpdateLayout();
                    zenbeRenEntitiesGestionePersonale.UpdateOrePresenzaSquadratura(orPrPerGiorno.ToListOrePresenza());
                }

                //in tutti e due i casi (editing cella combobox causaledipresenza e immagine stampa) calcolo dei totali
                if (orPrPerGiorno != null)
                {
                    // That day's totals are recalculated from its entries. The derived TimeSpan
                    // values are then refreshed across the whole month range, from the first to
                    // the last day of LGiorni, and the monthly sums follow. When the calculation
                    // reports false, the message is shown and the month sums are left as they
                    // were.
                    if (WandModel.CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotaliPresenze(ref this.zenbeRenEntitiesGestionePersonale, orPrPerGiorno.ToListOrePresenza(), null) == false)
                    {
                        MessageBox.Show(Properties.Resources.ErrCalcoloTotaliGiornalieri, Properties.Resources.GestionePersonaleWndTitle,
                            MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                    this.zenbeRenEntitiesGestionePersonale.UpdateTotaliGiornalieriTimeSpanValue(LGiorni.Min(x => x), LGiorni.Max(x => x));
                    CalcolaTotaliMensili();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void TotaliGrid_CellEditEnding(Object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                ((TotaleOreGiornaliere)(e.EditingElement.DataContext)).ModificatoDaUtente = true;
                CalcolaTotaliMensili();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void YearTextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
        }

        private void FiltroOperaiInOrganicoCheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checked shows only workers not flagged as deleted, and unchecked binds the whole
                // Local collection.
                if (((CheckBox)sender).IsChecked == true)
                    this.operaiViewSource.Source = zenbeRenEntitiesGestionePersonale.Operai.Local.Where(x => x.FlagCancellato == false).ToList();
                else
                    this.operaiViewSource.Source = zenbeRenEntitiesGestionePersonale.Operai.Local;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void CalcolaTuttiOperaiPerMeseAnno_Click(object sender, RoutedEventArgs e)
        {
            // All input controls stay disabled until RunWorkerCompleted re-enables them. Meanwhile
            // the user cannot edit the grids, change the month or year, save or print while the
            // worker uses the shared context.
            CalcolaTuttiOperaiPerMeseAnno.IsEnabled = false;
            CalcolaCartellinoOperaiProgressBar.Visibility = System.Windows.Visibility.Visible;
            MessaggioFineCalcoli.Text = string.Empty;
            RicercaGroupBox.IsEnabled = false;
            TimbratureGrid.IsEnabled = false;
            TotaliGrid.IsEnabled = false;
            TotaleMatematico.IsEnabled = false;
            TotaleScarto.IsEnabled = false;
            TotalePresenza.IsEnabled = false;
            TotaleStraordinario.IsEnabled = false;
            TotaleAssenza.IsEnabled = false;
            Ok.IsEnabled = false;
            Cancel.IsEnabled = false;
            StampaCartellini.IsEnabled = false;
            StampaCartellino.IsEnabled = false;
            // The flag is set before the run starts. RunWorkerCompleted sets it back to false when
            // LoadData reports failure.
            GiaCalcolatoTotaliMeseAnnoCorrenti = true;
            try
            {
                //modifica per verifica ordine di impostazione barra di caricamento
                CalcolaCartellinoOperaiProgressBar.Visibility = System.Windows.Visibility.Visible;
                // The year is re-read from the text box and LGiorni rebuilt, so LoadData works on
                // the month the UI shows.
                SelectedYear = Convert.ToInt32(YearTextBox.Text);
                this.PopulateDaysList();
                SelectedYear = Convert.ToInt32(YearTextBox.Text);
                // RunWorkerAsync throws if the worker is already busy. Disabling the button above
                // keeps a second click from reaching it.
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Runs CalcolaTotali over the month's first to last day. It returns false when the helper
        /// reports failure, and rethrows any exception with the method name prefixed to its
        /// message.
        /// </summary>
        private bool LoadData()
        {
            try{
                if (WandModel.CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(
                    ref this.zenbeRenEntitiesGestionePersonale, LGiorni.Min(x => x),
                    LGiorni.Max(x => x), null, false)==false)
                {
                    MessageBox.Show(Properties.Resources.ErrCalcoloTotaliGiornalieri, Properties.Resources.GestionePersonaleWndTitle, 
                        MessageBoxButton.OK, MessageBoxImage.Information);
                    return false;
                }
            }
            catch(Exception ex)
            {
                throw new Exception(string.Format("TotaliOrePresenzaWindowLoadData:\n{0}",ex.Message));
            }
            return true;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The bool from LoadData travels in e.Result to RunWorkerCompleted. Exceptions are
                // caught here, so a failure arrives as a false result.
                var esito = LoadData();
                e.Result = esito;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, 
                    MessageBoxButton.OK, MessageBoxImage.Information);
                e.Result = false;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The branches set the result message: an error shows its text, a cancellation or a
            // false result shows red text, and anything else counts as success. A false result
            // also clears the calculated flag.
            try 
            {
                if (e.Error != null)
                    MessageBox.Show(e.Error.Message);
                else if (e.Cancelled == true)
                {
                    MessaggioFineCalcoli.Text = "L' elaborazione è stata annullata.";
                    MessaggioFineCalcoli.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Red);
                }
                else if (e.Result is bool && (bool)e.Result == false)
                {
                    GiaCalcolatoTotaliMeseAnnoCorrenti = false;
                    MessaggioFineCalcoli.Text = Properties.Resources.ErrCalcoloTotaliGiornalieri;
                    MessaggioFineCalcoli.Foreground = new SolidColorBrush(System.Windows.Media.Colors.Red);
                }
                else
                {
                    MessaggioFineCalcoli.Text = "Elaborazione terminata con successo.";
                    MessaggioFineCalcoli.Foreground = new SolidColorBrush(DarkSlateBlueAccent);

                    // Marks the month as calculated. The false entry is found and removed, and a
                    // true entry is added. When no entry matches, FirstOrDefault yields a default
                    // pair, Remove removes nothing, and the new entry is still added.
                    KeyValuePair<int, KeyValuePair<int, bool>> kvpAnnoMeseCorrente = this.LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Where(x => x.Key == SelectedYear && x.Value.Key == SelectedMonth).FirstOrDefault();
                    var kvpMeseCalcolato = new KeyValuePair<int, bool>(SelectedMonth, true);
                    var kvpAnnoMeseCalcolato = new KeyValuePair<int, KeyValuePair<int, bool>>(SelectedYear, kvpMeseCalcolato);
                    LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Remove(kvpAnnoMeseCorrente);
                    LAnnoMeseGiaCalcolatoTimbratureETotaliCaricati.Add(kvpAnnoMeseCalcolato);
                }
                MessaggioFineCalcoli.Visibility = Visibility.Visible;
                // The calculate button stays off after a success and comes back on after a
                // failure, following the flag.
                CalcolaTuttiOperaiPerMeseAnno.IsEnabled = !GiaCalcolatoTotaliMeseAnnoCorrenti;
                CalcolaCartellinoOperaiProgressBar.Visibility = System.Windows.Visibility.Hidden;
                RicercaGroupBox.IsEnabled = true;
                TimbratureGrid.IsEnabled = true;
                TotaliGrid.IsEnabled = true;
                TotaleMatematico.IsEnabled = true;
                TotaleScarto.IsEnabled = true;
                TotalePresenza.IsEnabled = true;
                TotaleStraordinario.IsEnabled = true;
                TotaleAssenza.IsEnabled = true;
                Ok.IsEnabled = true;
                Cancel.IsEnabled = true;
                StampaCartellini.IsEnabled = true;
                StampaCartellino.IsEnabled = true;

                // The daily totals grid is reloaded from the context after every outcome.
                LoadTotaliGiornalieri();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, 
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Refreshes the TimeSpan values for the month range, then binds the selected worker's
        /// totals for those days ordered by date. It needs OpeSelected set and LGiorni populated,
        /// then recomputes the monthly sums.
        /// </summary>
        private void LoadTotaliGiornalieri()
        {
            this.zenbeRenEntitiesGestionePersonale.UpdateTotaliGiornalieriTimeSpanValue(LGiorni.Min(x => x), LGiorni.Max(x => x));
            LTotOreGiorn = zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Where(x => (x.Data >= LGiorni.Min(y => y)
                        && x.Data <= LGiorni.Max(y => y) 
                        && x.OpeKey == OpeSelected.Key)).OrderBy(x => x.Data).ToList();
            totaliGiornalieriViewSource.Source = LTotOreGiorn;
            TotaliGrid.ItemsSource = totaliGiornalieriViewSource.View;
            CalcolaTotaliMensili();
        }

        private void StampaCartellino_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //test sul'avvenuto calcolo dei dati dell'operaio relativi al mese e anno selezionati
                //se il calcolo non è stato effettuato, mostra un messaggio a video e ritorna al chiamante
                //In questo modo si evitano incongruenze e cro7
                if (this.GiaCalcolatoTotaliMeseAnnoCorrenti == false)
                {
                    MessageBox.Show(Properties.Resources.EseguiCalcoliOrePrimaDiStampare, Properties.Resources.GestionePersonaleWndTitle
                        , MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // Changes are saved before printing, and a failed save stops the print.
                if (zenbeRenEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    if (!string.IsNullOrEmpty(zenbeRenEntitiesGestionePersonale.MessaggioErrore))
                        MessageBox.Show(zenbeRenEntitiesGestionePersonale.MessaggioErrore, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // The public delegate is invoked with this window as sender once the save
                // succeeds.
                OnStampaCartellino(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, 
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void StampaCartellini_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //test sul'avvenuto calcolo dei dati dell'operaio relativi al mese e anno selezionati
                //se il calcolo non è stato effettuato, mostra un messaggio a video e ritorna al chiamante
                //In questo modo si evitano incongruenze e cro7
                if (this.GiaCalcolatoTotaliMeseAnnoCorrenti == false)
                {
                    MessageBox.Show(Properties.Resources.EseguiCalcoliOrePrimaDiStampare, Properties.Resources.GestionePersonaleWndTitle,
                        MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // As with the single print, all changes are saved first, and a save error stops
                // the printing.
                if (zenbeRenEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    if (!string.IsNullOrEmpty(zenbeRenEntitiesGestionePersonale.MessaggioErrore))
                        MessageBox.Show(zenbeRenEntitiesGestionePersonale.MessaggioErrore, Properties.Resources.GestionePersonaleWndTitle, 
                            MessageBoxButton.OK, MessageBoxImage.Information);
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, 
                        MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                OnStampaCartellini(this, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void ChiudiBtn_Click(Object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Salva dati a seguito modifiche alle orepresenza prima di chiudere la finestra stessa
        /// </summary>
        /// <param name="sender">Object, finestra</param>
        /// <param name="e">CancelableEventArgs</param>
        private void Window_Closing(Object sender, CancelEventArgs e)
        {
            // Cancel on the prompt keeps the window open, Yes saves and closes, and No closes
            // without saving. A failed save shows its messages, but the window still closes.
            try
            {
                Nullable<bool> salva;
                salva = null;
                salva = AskSavingBeforeClose();
                if(salva==null)
                {
                    e.Cancel = true;
                    return;
                }
                if (salva == true)
                    SaveChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle,
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Effettua il salvataggio dei dati da parte del chiamante
        /// </summary>
        private void SaveChanges()
        {
            try
            {
                if (zenbeRenEntitiesGestionePersonale.SaveChanges() == -1)
                {
                    if (!string.IsNullOrEmpty(zenbeRenEntitiesGestionePersonale.MessaggioErrore))
                        MessageBox.Show(zenbeRenEntitiesGestionePersonale.MessaggioErrore, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                    MessageBox.Show(Properties.Resources.ErrSavingData, Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.GestionePersonaleWndTitle, 
                    MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Mostra la finestra di avviso, per scegliere se salvare i dati oppure no, prima di chiudere la finestra stessa
        /// </summary>
        /// <returns>null se l'utente ha optato per annullare, true se ha optato per salvare, false se ha optato per non salvare</returns>
        private Nullable<Boolean> AskSavingBeforeClose()
        {
            // Maps the three buttons to null for Cancel, true for Yes and false for No.
            var scelta = MessageBox.Show(Properties.Resources.SaveChangesBeforeClose, 
                Properties.Resources.GestionePersonaleWndTitle, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

            if (scelta == MessageBoxResult.Cancel)
                return null;
            else if (scelta == MessageBoxResult.Yes)
                return true;
            else return false;
        }

        /// <summary>
        /// Eventi delegati alla finestra stessa per effettuare la stampa del cartellino singolo o dei cartellini generali
        /// </summary>
        public EventHandler OnStampaCartellino;
        /// <summary>
        /// Both are plain delegate fields set by whoever opens the window. They are raised only
        /// after the calculated check and a successful save.
        /// </summary>
        public EventHandler OnStampaCartellini;

        /// <summary>
        /// Metodo di editing del datagrid timbrature
        /// </summary>
        /// <param name="sender">Datagrid</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        private void TimbratureGrid_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            // Keeps both grids on the same day, since each has one row per day of the month.
            // Assigning an index the other grid already has raises no further change, so the two
            // handlers do not loop.
            TotaliGrid.SelectedIndex = TimbratureGrid.SelectedIndex;
        }

        /// <summary>
        /// Metodo di editing del datagrid totali giornalieri
        /// </summary>
        /// <param name="sender">Datagrid</param>
        /// <param name="e">SelectedChangedEventArgs</param>
        private void TotaliGrid_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            TimbratureGrid.SelectedIndex = TotaliGrid.SelectedIndex;
        }

        /// <summary>
        /// The text colour used for the success message after a calculation.
        /// </summary>
        private static System.Windows.Media.Color DarkSlateBlueAccent = System.Windows.Media.Color.FromArgb(255, 70, 23, 180);
    }
}
