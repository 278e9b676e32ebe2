/*
 * Lets the user pick a vehicle version from one of two catalogue databases, or a vehicle already
 * in the archive, by filtering on make, type, body, fuel, displacement, power, doors, registration
 * date, VIN and description. Filter controls feed Search, which builds parameterised SQL for
 * matching models and their versions and loads both into a DataSet linked by a relation, shown as
 * a master-detail grid. SearchVehicles runs Search in a loop and, after a web-service plate lookup
 * or a manual description search, adjusts the filters between passes to narrow or widen the
 * result. Once DialogResult is true, the caller reads the chosen codes, plate, VIN, dates and
 * insurance data from public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using VehiclesDatabaseModel;
using WandModel;
using Xceed.Wpf.DataGrid;
using OxygenTargaWebService;
using System.Windows.Input;
using DRAROTEC.Data;
using DataRow = System.Data.DataRow;

namespace WandView
{
	/// <summary>
	/// Interaction logic for VehicleBrowserWindow.xaml
	/// </summary>
	public partial class VehicleBrowserWindow : Window
	{
		/// <summary>
		/// Marker text for "not available"; a VIN or web-service field equal to it is treated as
		/// empty.
		/// </summary>
		private const string NON_DISPONIBILE = "n/d";
		/// <summary>
		/// State of the adaptive search loop in SearchVehicles: reset from the filters at each
		/// search and changed by SetupAutoAdjustmentSearch and SetupKindOfDescrSearch between
		/// passes.
		/// </summary>
		SearchParams m_SearchParams = new SearchParams();


		/// <summary>
		/// Catalogue codes exposed through TipoBD. Only Drarotec and Quattroruote have a connection
		/// here.
		/// </summary>
		public static byte TipoBDDrarotec = 0;
		public static byte TipoBDQuattroruote = 1;
		public static byte TipoBDEurotax = 2;

		/// <summary>
		/// Entity contexts for the two catalogues; bancadati points at the active one, and the
		/// filter lists are read from it.
		/// </summary>
		private VehiclesDatabaseEntities bancadatiDrarotec;
		private VehiclesDatabaseEntities bancadatiQuattroruote;
		private VehiclesDatabaseEntities bancadati;

		/// <summary>
		/// Plain SQL connections built from the same connection strings and used by Search through
		/// SqlDataAdapter; connection follows the active catalogue in the same way as bancadati.
		/// </summary>
		private SqlConnection connectionDrarotec;
		private SqlConnection connectionQuattroruote;
		private SqlConnection connection;

		/// <summary>
		/// Check-item lists bound to the filter lists; each item's PropertyChanged is hooked to a
		/// handler that keeps at most one item checked per list.
		/// </summary>
		private List<TipoVeicoloCheck> tipiVeicoli;
		private List<MarcaCheck> marche;
		private List<GenereVeicoloCheck> generiVeicoli;
		private List<TipoAlimentazioneCheck> tipiAlimentazione;
		
		/// <summary>
		/// The single checked item of each list, or null; Search and SetupTipiCarrozzeria read
		/// these instead of scanning the lists.
		/// </summary>
		private TipoVeicoloCheck tipoVeicoloChecked;
		private MarcaCheck marcaChecked;
		private GenereVeicoloCheck genereVeicoloChecked;
		private TipoAlimentazioneCheck tipoAlimentazioneChecked;

		/// <summary>
		/// Archive context, searched by plate and VIN for vehicles already on file, with their
		/// Cliente loaded.
		/// </summary>
		WandEfEntities oltre3d;
		SqlConnection oltre3dConnection;

		/// <summary>
		/// Search results: _modelli and _versioni are the two tables of _dataSet, replaced on every
		/// search and linked by the relation modelli_versioni.
		/// </summary>
		DataSet _dataSet;
		DataTable _modelli;
		/// <summary>
		/// Model codes accepted by ItemsWithChildFilter.
		/// </summary>
		List<int> idsModelLoadedVersions;
		DataTable _versioni;

		public DataTable Modelli
		{
			get { return _modelli; }
		}

		FiltriRicercaBancaDati m_FiltriRicercaBancaDati = new FiltriRicercaBancaDati();
		ResultRicercaBancaDati m_ResultRicercaBancaDati = new ResultRicercaBancaDati();

		bool bool_ShowingBancadatiSelection;
		public bool ShowingBancadatiSelection
		{
			get { return bool_ShowingBancadatiSelection; }
			set { bool_ShowingBancadatiSelection = value; }
		}

		/// <summary>
		/// Stays true unless an archive vehicle is picked in targaTelaioWarningLabel_MouseDown; in
		/// that case VeiCod holds the vehicle and the version outputs are not filled.
		/// </summary>
		bool _NewVehicle;
		/// <summary>
		/// While true, SearchVehicles returns at once, so controls changed in bulk by
		/// ResetAllFilters or marcheListBox_Clicked do not each start a query.
		/// </summary>
		bool ClearingFilters;
		/// <summary>
		/// Root folder for the model images of the active catalogue, copied from
		/// NewWusDirPathDrarotec or NewWusDirPathQuattroruote by the SetBancadati methods.
		/// </summary>
		string NewWusDirPath;
		string NewWusDirPathDrarotec;
		string NewWusDirPathQuattroruote;
		int CurrentBancaDati;
		
		string veiCod;
		public string VeiCod
		{
			get { return veiCod; }
			set { veiCod = value; }
		}
		
		public bool NewVehicle
		{
			get { return _NewVehicle; }
		}

		/// <summary>
		/// Model and version codes, description and vehicle type code, all filled by
		/// getSelectedData from the chosen version row and its parent model row.
		/// </summary>
		string modCodice;
		public string ModCodice
		{
			get { return modCodice; }
		}

		string verCodice;
		public string VerCodice
		{
			get { return verCodice; }
		}

		long verCod;
		public long VerCod
		{
			get { return verCod; }
		}

		string description;
		public string Description
		{
			get { return description; }
		}

		/// <summary>
		/// Chooses the catalogue opened by Window_Loaded: TipoBDQuattroruote opens that one and any
		/// other value opens the default; the SetBancadati methods write it back.
		/// </summary>
		byte tipoBD;
		public byte TipoBD
		{
			get { return tipoBD; }
            set { tipoBD = value; }
		}

		long tipVeiCod;
		public long TipVeiCod
		{
			get { return tipVeiCod; }
		}

		/// <summary>
		/// Plate, VIN and registration date: on entry they prefill the search boxes in Initialize;
		/// when a version is picked, getSelectedData overwrites them with the box contents.
		/// </summary>
		string targa;
		public string Targa
		{
			get { return targa; }
			set { targa = value; }
		}

		string telaio;
		public string Telaio
		{
			get { return telaio; }
			set { telaio = value; }
		}

		Nullable<DateTime> immatricolazione;
		public Nullable<DateTime> Immatricolazione
		{
			get { return immatricolazione; }
			set { immatricolazione = value; }
		}

		/// <summary>
		/// Insurance company and policy expiry, filled only by searchByTargaButton_Click when the
		/// web service reports insurance data.
		/// </summary>
		string compagnia;
		public string Compagnia
		{
			get { return compagnia; }
			set { compagnia = value; }
		}
		
		Nullable<DateTime> scadPolizza;
		public Nullable<DateTime> ScadPolizza
		{
			get { return scadPolizza; }
			set { scadPolizza = value; }
		}

		public FiltriRicercaBancaDati FiltriRicercaBancaDati
		{
			get { return this.m_FiltriRicercaBancaDati; }
			set { this.m_FiltriRicercaBancaDati = value; }
		}
		
		public ResultRicercaBancaDati ResultRicercaBancaDati
		{
			get { return this.m_ResultRicercaBancaDati; }
			set { this.m_ResultRicercaBancaDati = value; }
		}
		
        /// <summary>
        /// Each flag is set when its range box is edited and cleared on LostFocus once the binding
        /// is pushed and a search runs, so leaving an unedited box does not search.
        /// </summary>
        bool cubicFromTextBoxTextChanged;
        bool cubicToTextBoxTextChanged;

        bool powerFromTextBoxTextChanged;
        bool powerToTextBoxTextChanged;

        /// <summary>
        /// Set by the plate and VIN TextChanged handlers and cleared when the matching popup opens,
        /// so each popup opens by itself only once per edit.
        /// </summary>
        bool targaTextBoxChanged;
        bool telaioTextBoxChanged;

		/// <summary>
		/// Delays the model image popup until the pointer has stayed on a model row for a while.
		/// </summary>
		private DispatcherTimer modelImagePopupWindowTimer;
		
		/// <summary>
		/// Constructor and Init
		/// </summary>
		public VehicleBrowserWindow()
		{
			// The second context uses a named connection string; the default one starts active.
			bancadatiDrarotec = new VehiclesDatabaseEntities();
			bancadatiQuattroruote = new VehiclesDatabaseEntities("VehiclesDatabaseEntitiesQuattroruote");
			bancadati = bancadatiDrarotec;

			// Built from the entity connection strings so that Search can run hand-written SQL
			// against the same databases.
			connectionDrarotec = new SqlConnection(bancadatiDrarotec.Database.Connection.ConnectionString);
			connectionQuattroruote = new SqlConnection(bancadatiQuattroruote.Database.Connection.ConnectionString);
			connection = connectionDrarotec;

			tipiVeicoli = new List<TipoVeicoloCheck>();
			marche = new List<MarcaCheck>();
			generiVeicoli = new List<GenereVeicoloCheck>();
			tipiAlimentazione = new List<TipoAlimentazioneCheck>();

			tipoVeicoloChecked = null;
			marcaChecked = null;
			genereVeicoloChecked = null;
			tipoAlimentazioneChecked = null;

			oltre3d = new WandEfEntities();
			oltre3dConnection = new SqlConnection(oltre3d.Database.Connection.ConnectionString);
			
            Xceed.Wpf.DataGrid.Licenser.LicenseKey = "<XCEED_DATAGRID_LICENSE_KEY>";
            Xceed.Wpf.Toolkit.Licenser.LicenseKey = "<XCEED_TOOLKIT_LICENSE_KEY>";
			// A missing setting gives null, which Convert.ToBoolean turns into false.
			bool_ShowingBancadatiSelection = Convert.ToBoolean(ConfigurationManager.AppSettings["VisualizzaAltraBancaDati"]);
			_NewVehicle = true;
			veiCod = "";
			modCodice = "";
			verCodice = "";
			verCod = 0;
			description = "";
			tipoBD = TipoBDDrarotec;
			tipVeiCod = 0;
			targa = "";
			telaio = "";
			compagnia = "";

			ClearingFilters = false;

			m_SearchParams.Init(null);

			NewWusDirPathDrarotec = ConfigurationManager.AppSettings["NewWusDirPathDrarotec"];
			NewWusDirPathQuattroruote = ConfigurationManager.AppSettings["NewWusDirPathQuattroruote"];

			InitializeComponent();

			// The window's data context becomes this instance, so XAML bindings reach its public
			// properties such as FiltriRicercaBancaDati and ResultRicercaBancaDati.
			Window.DataContext = this;
			
			// Attached here, after InitializeComponent, so only checks made after construction
			// switch the catalogue and reload the lists.
			bancadatiDrarotecRadioButton.Checked += new RoutedEventHandler(bancadatiDrarotecRadioButton_Checked);
			bancadatQuattroruoteRadioButton.Checked += new RoutedEventHandler(bancadatQuattroruoteRadioButton_Checked);

			// One-second delay before the model image popup opens; the timer starts on row enter
			// and stops on row leave.
			modelImagePopupWindowTimer = new DispatcherTimer();
			modelImagePopupWindowTimer.Interval = new TimeSpan(0, 0, 0, 1);
			modelImagePopupWindowTimer.Tick += new EventHandler(OnModelImagePopupWindowTimerElapsed);

			iconInformation.Visibility = System.Windows.Visibility.Hidden;
			telaioIconInformation.Visibility = System.Windows.Visibility.Hidden;

			//Load window and controls settings
			LoadSettings();
		}

		/// <summary>
		/// Restores the grid layout, window bounds and state, expander states, the two search
		/// option checkboxes and the filter switches written by SaveSettings; the filter switches
		/// are stored as strings and parsed back with Convert.ToBoolean.
		/// </summary>
		private void LoadSettings()
		{
			if (Properties.VehicleBrowserWindowSettings.Default.resultGridSettings != null)
				resultGrid.LoadUserSettings(Properties.VehicleBrowserWindowSettings.Default.resultGridSettings, Xceed.Wpf.DataGrid.Settings.UserSettings.All);

			this.Top = Properties.VehicleBrowserWindowSettings.Default.WindowTop;
			this.Left = Properties.VehicleBrowserWindowSettings.Default.WindowLeft;
			this.Height = Properties.VehicleBrowserWindowSettings.Default.WindowHeight;
			this.Width = Properties.VehicleBrowserWindowSettings.Default.WindowWidth;
			if (Properties.VehicleBrowserWindowSettings.Default.WindowMaximized)
			{
				this.WindowState = System.Windows.WindowState.Maximized;
			}

			tipiVeicoliExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.tipiVeicoliExpanderIsExpanded;
			marcheExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.marcheExpanderIsExpanded;
			tipiCarrozzerieExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.tipiCarrozzerieExpanderIsExpanded;
			tipiAlimentazioneExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.tipiAlimentazioneExpanderIsExpanded;
			cilindrataExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.cilindrataExpanderIsExpanded;
			potenzaExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.potenzaExpanderIsExpanded;
			numeroPorteExpander.IsExpanded = Properties.VehicleBrowserWindowSettings.Default.numeroPorteExpanderIsExpanded;
			
			immediateVehicleSearchCheckBox.IsChecked = Properties.VehicleBrowserWindowSettings.Default.immediateVehicleSearchCheckBoxIsChecked;
			incompeteTelaioSearchCheckBox.IsChecked = Properties.VehicleBrowserWindowSettings.Default.incompeteTelaioSearchCheckBoxIsChecked;

			this.FiltriRicercaBancaDati.IsFiltroDescrChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroDescrChecked);
			this.FiltriRicercaBancaDati.IsFiltroTelaioChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroTelaioChecked);
			this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroDtImmatChecked);
			this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroAlimentazioneChecked);
			this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroCilindrataChecked);
			this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = Convert.ToBoolean(Properties.VehicleBrowserWindowSettings.Default.IsFiltroPotenzaChecked);
		}

		/// <summary>
		/// Switches to the catalogue chosen through TipoBD, which the caller sets before the window
		/// loads, then fills the lists and runs the first search; OK stays disabled until a version
		/// row is selected.
		/// </summary>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				if (tipoBD == TipoBDQuattroruote)
				{
					SetBancadatiQuattroruote();
				}
				else
				{
					SetBancadatiDrarotec();
				}

				Initialize();
				
				okButton.IsEnabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile inizializzare la finestra", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Only configuration errors are reported here; any other failure while saving propagates.
		/// </summary>
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				SaveSettings();
			}
			catch (ConfigurationErrorsException ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile salvare le impostazioni della finestra", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// When the window is maximized, RestoreBounds is saved instead of the current bounds, so
		/// LoadSettings restores a normal-sized window and then maximizes it again.
		/// </summary>
		private void SaveSettings()
		{
			if (Properties.VehicleBrowserWindowSettings.Default.resultGridSettings == null)
				Properties.VehicleBrowserWindowSettings.Default.resultGridSettings = new Xceed.Wpf.DataGrid.Settings.SettingsRepository();
			resultGrid.SaveUserSettings(Properties.VehicleBrowserWindowSettings.Default.resultGridSettings, Xceed.Wpf.DataGrid.Settings.UserSettings.All);

			if (this.WindowState == System.Windows.WindowState.Maximized)
			{
				Properties.VehicleBrowserWindowSettings.Default.WindowTop = this.RestoreBounds.Top;
				Properties.VehicleBrowserWindowSettings.Default.WindowTop = this.RestoreBounds.Top;
				Properties.VehicleBrowserWindowSettings.Default.WindowLeft = this.RestoreBounds.Left;
				Properties.VehicleBrowserWindowSettings.Default.WindowHeight = this.RestoreBounds.Height;
				Properties.VehicleBrowserWindowSettings.Default.WindowWidth = this.RestoreBounds.Width;
				Properties.VehicleBrowserWindowSettings.Default.WindowMaximized = true;
			}
			else
			{
				Properties.VehicleBrowserWindowSettings.Default.WindowTop = this.Top;
				Properties.VehicleBrowserWindowSettings.Default.WindowLeft = this.Left;
				Properties.VehicleBrowserWindowSettings.Default.WindowHeight = this.Height;
				Properties.VehicleBrowserWindowSettings.Default.WindowWidth = this.Width;
				Properties.VehicleBrowserWindowSettings.Default.WindowMaximized = false;
			}

			Properties.VehicleBrowserWindowSettings.Default.tipiVeicoliExpanderIsExpanded = tipiVeicoliExpander.IsExpanded;
			Properties.VehicleBrowserWindowSettings.Default.marcheExpanderIsExpanded = marcheExpander.IsExpanded;
			Properties.VehicleBrowserWindowSettings.Default.tipiCarrozzerieExpanderIsExpanded = tipiCarrozzerieExpander.IsExpanded;
			Properties.VehicleBrowserWindowSettings.Default.tipiAlimentazioneExpanderIsExpanded = tipiAlimentazioneExpander.IsExpanded;
			Properties.VehicleBrowserWindowSettings.Default.cilindrataExpanderIsExpanded = cilindrataExpander.IsExpanded;
			Properties.VehicleBrowserWindowSettings.Default.potenzaExpanderIsExpanded = potenzaExpander.IsExpanded;
			Properties.VehicleBrowserWindowSettings.Default.numeroPorteExpanderIsExpanded = numeroPorteExpander.IsExpanded;

			Properties.VehicleBrowserWindowSettings.Default.immediateVehicleSearchCheckBoxIsChecked = immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault();
			Properties.VehicleBrowserWindowSettings.Default.incompeteTelaioSearchCheckBoxIsChecked = incompeteTelaioSearchCheckBox.IsChecked.GetValueOrDefault();

			Properties.VehicleBrowserWindowSettings.Default.IsFiltroDescrChecked = this.FiltriRicercaBancaDati.IsFiltroDescrChecked.ToString();
			Properties.VehicleBrowserWindowSettings.Default.IsFiltroTelaioChecked = this.FiltriRicercaBancaDati.IsFiltroTelaioChecked.ToString();
			Properties.VehicleBrowserWindowSettings.Default.IsFiltroDtImmatChecked = this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked.ToString();
			Properties.VehicleBrowserWindowSettings.Default.IsFiltroAlimentazioneChecked = this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked.ToString();
			Properties.VehicleBrowserWindowSettings.Default.IsFiltroCilindrataChecked = this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked.ToString();
			Properties.VehicleBrowserWindowSettings.Default.IsFiltroPotenzaChecked = this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked.ToString();
			
			Properties.VehicleBrowserWindowSettings.Default.Save();
		}
		
		/// <summary>
		/// Rebuilds the four filter lists from the active catalogue and clears the remembered
		/// selections. Makes are limited to those with at least one model, types and makes are
		/// sorted by description, and body kinds and fuels are read unsorted.
		/// </summary>
		private void LoadSearchParameterLists()
		{
			tipoVeicoloChecked = null;
			marcaChecked = null;
			genereVeicoloChecked = null;
			tipoAlimentazioneChecked = null;

			tipiVeicoli.Clear();
			
			var tipiVeicoliQuery = from t in bancadati.TipiVeicoli
					           orderby t.Descrizione
					           select t;

			foreach (var tipoVeicolo in tipiVeicoliQuery.ToList())
			{
				TipoVeicoloCheck tipoVeicoloCheck = new TipoVeicoloCheck(tipoVeicolo);
				
				tipoVeicoloCheck.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(tipoVeicoloCheckedPropertyChanged);
				
				tipiVeicoli.Add(tipoVeicoloCheck);
			}
			
			marche.Clear();
			
			var marcheQuery = from m in bancadati.marche
			                  where m.Modelli.Any()
			                  orderby m.Descrizione
			                  select m;
			
			foreach(var marca in marcheQuery.ToList())
			{
				MarcaCheck marcaCheck = new MarcaCheck(marca);
				
				marcaCheck.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(marcaCheckedPropertyChanged);
				
				marche.Add(marcaCheck);
			}
			
			generiVeicoli.Clear();
			
			var generiVeicoliQuery = from g in bancadati.GeneriVeicoli
									 select g;

			foreach (var genereVeicolo in generiVeicoliQuery.ToList())
			{
				GenereVeicoloCheck genereVeicoloCheck = new GenereVeicoloCheck(genereVeicolo);

				genereVeicoloCheck.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(genereVeicoloCheckedPropertyChanged);

				generiVeicoli.Add(genereVeicoloCheck);
			}
			
			tipiAlimentazione.Clear();
			
			var tipiAlimentazioneQuery = from t in bancadati.TipiAlimentazione
					           select t;

			foreach (var tipoAlimentazione in tipiAlimentazioneQuery.ToList())
			{
				TipoAlimentazioneCheck tipoAlimentazioneCheck = new TipoAlimentazioneCheck(tipoAlimentazione);
				
				tipoAlimentazioneCheck.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(tipoAlimentazioneCheckedPropertyChanged);
				
				tipiAlimentazione.Add(tipoAlimentazioneCheck);
			}
		}
		
		/// <summary>
		/// Makes the type list act like a radio group. Unchecking another item raises its
		/// PropertyChanged, which re-enters this handler and sets tipoVeicoloChecked to null, so
		/// the field must be assigned only after the loop.
		/// </summary>
		private void tipoVeicoloCheckedPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			TipoVeicoloCheck tipoVeicoloCheck = (TipoVeicoloCheck)sender;
			
			if (tipoVeicoloCheck.Checked)
			{
				foreach (TipoVeicoloCheck tipoVeicoloCheckIterator in tipiVeicoli)
				{
					if (tipoVeicoloCheckIterator != tipoVeicoloCheck)
					{
						if (tipoVeicoloCheckIterator.Checked)
						{
							tipoVeicoloCheckIterator.Checked = false;
						}
					}
				}
				tipoVeicoloChecked = tipoVeicoloCheck;
			}
			else
			{
				tipoVeicoloChecked = null;
			}
		}
		
		/// <summary>
		/// The same single-selection rule, applied to makes.
		/// </summary>
		private void marcaCheckedPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			MarcaCheck marcaCheck = (MarcaCheck)sender;
			
			if (marcaCheck.Checked)
			{
				foreach (MarcaCheck marcaCheckIterator in marche)
				{
					if (marcaCheckIterator != marcaCheck)
					{
						if (marcaCheckIterator.Checked)
						{
							marcaCheckIterator.Checked = false;
						}
					}
				}
				marcaChecked = marcaCheck;
			}
			else
			{
				marcaChecked = null;
			}
		}

		/// <summary>
		/// The same single-selection rule, applied to body kinds.
		/// </summary>
		private void genereVeicoloCheckedPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			GenereVeicoloCheck genereVeicoloCheck = (GenereVeicoloCheck)sender;

			if (genereVeicoloCheck.Checked)
			{
				foreach (GenereVeicoloCheck genereVeicoloCheckIterator in generiVeicoli)
				{
					if (genereVeicoloCheckIterator != genereVeicoloCheck)
					{
						if (genereVeicoloCheckIterator.Checked)
						{
							genereVeicoloCheckIterator.Checked = false;
						}
					}
					genereVeicoloChecked = genereVeicoloCheck;
				}
			}
			else
			{
				genereVeicoloChecked = null;
			}
		}

		/// <summary>
		/// The same single-selection rule, applied to fuel types.
		/// </summary>
		private void tipoAlimentazioneCheckedPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			TipoAlimentazioneCheck tipoAlimentazioneCheck = (TipoAlimentazioneCheck)sender;
			
			if (tipoAlimentazioneCheck.Checked)
			{
				foreach (TipoAlimentazioneCheck tipoAlimentazioneCheckIterator in tipiAlimentazione)
				{
					if (tipoAlimentazioneCheckIterator != tipoAlimentazioneCheck)
					{
						if (tipoAlimentazioneCheckIterator.Checked)
						{
							tipoAlimentazioneCheckIterator.Checked = false;
						}
					}
				}
				tipoAlimentazioneChecked = tipoAlimentazioneCheck;
			}
			else
			{
				tipoAlimentazioneChecked = null;
			}
		}

		/// <summary>
		/// Builds two SQL statements from the current filters and loads their results into
		/// _dataSet: the matching versions and the models that own them. Each active filter adds
		/// one condition to versioniWhereClause, opened by WHERE for the first and AND for the
		/// rest. VIN and description text go in as SQL parameters, other values are formatted into
		/// the text. Both commands get the same parameters, and the relation added at the end links
		/// each version to its model.
		/// </summary>
		private void Search()
		{
			// Every model with its make, plus mod_ha_3d: 1 when at least one of its versions has a
			// row in file3d_x_versioni, else 0.
			StringBuilder modelsQuery = new StringBuilder(
				@"
SELECT * FROM modelli 
	INNER JOIN marche 
		ON marche.mar_cod = modelli.mar_cod 
	INNER JOIN (	SELECT modelli.mod_cod mod_cod_3d
						, CASE WHEN subquerymodelli3d.mod_cod IS NULL 
							THEN 0 
							ELSE 1 
						END mod_ha_3d 
						FROM modelli 
						LEFT JOIN	(	SELECT DISTINCT mod_cod 
											FROM versioni 
											INNER JOIN file3d_x_versioni 
												ON versioni.ver_cod = file3d_x_versioni.ver_cod
										) subquerymodelli3d 
							ON modelli.mod_cod = subquerymodelli3d.mod_cod
				) subquerymodelli3d 
		ON mod_cod = mod_cod_3d");

			StringBuilder versioniSelectQuery = new StringBuilder();

			// Column list of the versions query; pattern_length is appended only when the VIN join
			// is added.
			StringBuilder versioniSelectFields = new StringBuilder(
				@"
SELECT versioni.ver_cod, ver_codice, ver_descr, ver_data_vendita_da, ver_data_vendita_a, ver_cilindrata, ver_potenza_cv, ver_potenza_kw, ver_nporte, mod_cod, tipalim_nome, genvei_descr, ver_ha_3d");

			// FROM part shared by the versions query and the model filter; ver_ha_3d flags
			// versions that have a 3D file. Fuel and genre are left joins, so versions without
			// them still appear.
			StringBuilder versioniQuery = new StringBuilder(
				@"
							FROM versioni_ex versioni 
							LEFT JOIN tipi_alimentazione 
								ON versioni.tipalim_id = tipi_alimentazione.tipalim_id 
							LEFT JOIN generi_veicoli 
								ON versioni.genvei_cod = generi_veicoli.genvei_cod 
							INNER JOIN	(	SELECT	versioni.ver_cod ver_cod_3d
													, CASE WHEN file3d_x_versioni.ver_cod IS NULL 
															THEN 0 
															ELSE 1 
														END ver_ha_3d 
												FROM versioni 
												LEFT JOIN file3d_x_versioni 
													ON versioni.ver_cod = file3d_x_versioni.ver_cod
										) subqueryversioni3d 
								ON ver_cod = ver_cod_3d");

			StringBuilder versioniWhereClause = new StringBuilder();

			Dictionary<string, string> queryParameters = new Dictionary<string, string>();

			//Telaio
			if (this.FiltriRicercaBancaDati.IsFiltroTelaioChecked)
			{
				string strPar = telaioTextBox.Text.Trim(' ');
			    if (strPar.Length > 0 && strPar.CompareTo(NON_DISPONIBILE) != 0)
			    {
			        // A VIN of 15 or more characters, or a shorter one when incomplete search is
			        // enabled, is matched through the search_vins table function; a shorter VIN
			        // with the option off adds no filter.
			        if (strPar.Length >= 15 || incompeteTelaioSearchCheckBox.IsChecked.GetValueOrDefault())
			        {
			            versioniSelectFields.Append(", pattern_length");
			            versioniQuery.Append(
			                @"
							INNER JOIN search_vins(@telaio, DEFAULT) search_vins 
								ON versioni.ver_cod = search_vins.ver_cod");
			            queryParameters["@telaio"] = strPar;
			        }
			    }
			}

			// Codes from the selected items are numeric and are formatted straight into the SQL.
			if (tipoVeicoloChecked != null)
			{
				versioniWhereClause.AppendFormat(
		@"
							{0}		versioni.tipvei_cod = {1}",
		versioniWhereClause.Length == 0 ? "WHERE" : "AND",
		tipoVeicoloChecked.TipoVeicolo.Cod);
			}
			
			if (marcaChecked != null)
			{
				versioniWhereClause.AppendFormat(
		@"
							{0}		mar_cod = {1}",
		versioniWhereClause.Length == 0 ? "WHERE" : "AND",
			marcaChecked.Marca.MarCod);
			}

			// Versions without a fuel type still match the chosen fuel.
			if (this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked && tipoAlimentazioneChecked != null)
			{
				versioniWhereClause.AppendFormat(
		@"
							{0}		(	versioni.tipalim_id = {1} 
									OR	versioni.tipalim_id IS NULL)",
		versioniWhereClause.Length == 0 ? "WHERE" : "AND",
			tipoAlimentazioneChecked.TipoAlimentazione.Id);
			}
			
			if (genereVeicoloChecked != null)
			{
				versioniWhereClause.AppendFormat(
		@"
							{0}		versioni.genvei_cod = {1}",
		versioniWhereClause.Length == 0 ? "WHERE" : "AND",
			genereVeicoloChecked.GenereVeicolo.Cod);
			}
			
			// A range adds a condition only when it has been narrowed from the slider limits; both
			// ends are rounded to whole numbers and are inclusive.
			if (this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked)
			{
				if (cilindrataRangeSlider.LowerValue != cilindrataRangeSlider.Minimum
					 || cilindrataRangeSlider.HigherValue != cilindrataRangeSlider.Maximum)
				{
                    versioniWhereClause.AppendFormat(
			@"
							{0}		ver_cilindrata >= {1} 
							AND		ver_cilindrata <= {2}",
			versioniWhereClause.Length == 0 ? "WHERE" : "AND",
				(int)Math.Round(cilindrataRangeSlider.LowerValue),
				(int)Math.Round(cilindrataRangeSlider.HigherValue));
				}
			}
			
			if (this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked)
			{
				if (potenzaRangeSlider.LowerValue != potenzaRangeSlider.Minimum
					 || potenzaRangeSlider.HigherValue != potenzaRangeSlider.Maximum)
				{
                    versioniWhereClause.AppendFormat(
			@"
							{0}		ver_potenza_kw >= {1} 
							AND		ver_potenza_kw <= {2}",
			versioniWhereClause.Length == 0 ? "WHERE" : "AND",
				(int)Math.Round(potenzaRangeSlider.LowerValue),
				(int)Math.Round(potenzaRangeSlider.HigherValue));
				}
			}
			
			// The first checked door box wins, tested in the order 2, 3, 4, 5; with none checked
			// there is no door filter.
			int nporte = 0;
			
			if (numeroPorteCheckBox2.IsChecked.GetValueOrDefault())
			{
				nporte = 2;
			}
			else if (numeroPorteCheckBox3.IsChecked.GetValueOrDefault())
			{
				nporte = 3;
			}
			else if (numeroPorteCheckBox4.IsChecked.GetValueOrDefault())
			{
				nporte = 4;
			}
			else if (numeroPorteCheckBox5.IsChecked.GetValueOrDefault())
			{
				nporte = 5;
			}
			
			if (nporte > 0)
			{
				versioniWhereClause.AppendFormat(
		@"
						{0}		ver_nporte = {1}",
		versioniWhereClause.Length == 0 ? "WHERE" : "AND",
		nporte);
			}
			
			// The window runs from six months before to one month after the registration date, and
			// a version matches when its registration period contains either end. Example: 10
			// March 2015 gives the bounds 20140910 and 20150410, written as yyyyMMdd.
			if (this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked)
			{
				if (dataImmatriclazioneDateTimePicker.Value.HasValue)
				{
					//Prelevo versioni immatricolate il 6 mesi prima e fino ad un mese dopo la data di immatricolazione
					DateTime dtDa = ((Nullable<DateTime>)dataImmatriclazioneDateTimePicker.Value).Value;
					dtDa = dtDa.AddMonths(-6);
					DateTime dtA = ((Nullable<DateTime>)dataImmatriclazioneDateTimePicker.Value).Value;
					dtA = dtA.AddMonths(1);

					// The condition is added unless both bounds fall outside the year range
					// accepted by OutOfRangeSqlDatetime.
					if (!OutOfRangeSqlDatetime(dtDa) || !OutOfRangeSqlDatetime(dtA))
					{
						versioniWhereClause.AppendFormat(
			@"
							{0}	(	(	immatricolazione_da <= '{1}' 
									AND	immatricolazione_a  >= '{1}')
								OR	(	immatricolazione_da <= '{2}' 
									AND	immatricolazione_a  >= '{2}'))",
			versioniWhereClause.Length == 0 ? "WHERE" : "AND",
			string.Format("{0:yyyyMMdd}", dtDa),
			string.Format("{0:yyyyMMdd}", dtA));
					}
				}
			}
			
			if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
			{
			    string sDescrVeicoloNormalized = descrizioneVeicoloTextBox.Text;

				if (sDescrVeicoloNormalized != null && sDescrVeicoloNormalized.Trim(' ').Length > 0)
				{
					// Substring mode: the whole text must occur in ver_nome, compared
					// case-insensitively through the collation.
					if (!m_SearchParams.m_bSearchKeywordByKeywordInDescr)
					{
					    versioniWhereClause.AppendFormat(
		@"
						{0}	CHARINDEX(@descr, ver_nome COLLATE SQL_Latin1_General_CP1_CI_AS) <> 0",
		versioniWhereClause.Length == 0 ? "WHERE" : "AND");
					    queryParameters["@descr"] = sDescrVeicoloNormalized;
					}
					else
					{
						// Keyword mode: each word becomes its own parameter (@descrWord0,
						// @descrWord1 and so on) and must appear in ver_nome as a whole word,
						// bounded by one of the characters in the two classes. Padding ver_nome
						// with spaces lets its first and last word match. Example: "ABC XY" adds
						// two conditions, with @descrWord0 = ABC and @descrWord1 = XY.
						string sStringCharsDelimitersLeft =  @"[ ,""/(;]";
						string sStringCharsDelimitersRight = @"[ ,""/);]";
						string[] TabString = Regex.Split(sDescrVeicoloNormalized, @"\s"); //all delimiters inside are inside square parentheses characters class this character "[]" is character: '\t' '\n' '\v' '\f' '\r' ' ' '\x0085' '\x00a0'. 
						int iWord = 0;

						foreach (string sElement in TabString)
						{
							if (!string.IsNullOrEmpty(sElement))
							{
								string sParameterName = string.Format("@descrWord{0}", iWord++);
								versioniWhereClause.AppendFormat(
				@"
						{0}	' ' + ver_nome COLLATE SQL_Latin1_General_CP1_CI_AS + ' ' LIKE '%{1}' + {2} + '{3}%'", versioniWhereClause.Length == 0 ? "WHERE" : "AND", sStringCharsDelimitersLeft, sParameterName, sStringCharsDelimitersRight);
								queryParameters[sParameterName] = sElement;
							}
						}
					}
				}
			}

			// The versions query is the column list, then the FROM part, then the WHERE clause.
			versioniSelectQuery.AppendFormat(
				@"
{0}
	{1}
	{2}", versioniSelectFields, versioniQuery, versioniWhereClause);

		    // Models are filtered through the versions' FROM and WHERE text, so only models owning
		    // at least one matching version remain; with no conditions and no VIN join, every
		    // model is listed.
		    if (versioniWhereClause.Length > 0 || versioniQuery.ToString().Contains("search_vins"))
			{
				modelsQuery.AppendFormat(
		@"
	WHERE mod_cod IN (	SELECT mod_cod
							{0}
							{1})", versioniQuery, versioniWhereClause);
			}

			modelsQuery.Append(
@"
	ORDER BY mar_descr, mod_nome, mod_data_prod_da");

			// A new DataSet on each search, so the previous tables and relation are replaced
			// rather than merged.
			_dataSet = new DataSet();

			SqlDataAdapter modelsDataAdapter = new SqlDataAdapter();
			modelsDataAdapter.SelectCommand = new SqlCommand(modelsQuery.ToString(), connection);
			foreach (KeyValuePair<string, string> queryParameter in queryParameters)
				modelsDataAdapter.SelectCommand.Parameters.AddWithValue(queryParameter.Key, queryParameter.Value);
			modelsDataAdapter.Fill(_dataSet, "modelli");

			_modelli = _dataSet.Tables["modelli"];

			SqlDataAdapter versioniDataAdapter = new SqlDataAdapter();
			versioniDataAdapter.SelectCommand = new SqlCommand(versioniSelectQuery.ToString(), connection);
			foreach (KeyValuePair<string, string> queryParameter in queryParameters)
				versioniDataAdapter.SelectCommand.Parameters.AddWithValue(queryParameter.Key, queryParameter.Value);
			versioniDataAdapter.Fill(_dataSet, "versioni");

			_versioni = _dataSet.Tables["versioni"];

			// The relation maps each version to its model by mod_cod; getSelectedData follows it
			// back with GetParentRow.
			_modelli.ChildRelations.Add("modelli_versioni", _modelli.Columns["mod_cod"], _versioni.Columns["mod_cod"]);            
		}
		
		/// <summary>
		/// Archive query used by the result list window: exact plate, exact VIN, or either one when
		/// both are given. The VIN counts only when the VIN filter is on and the VIN is not "n/d";
		/// with neither field usable, every archive vehicle is returned.
		/// </summary>
		private IQueryable<Veicolo> SearchVeicolo(string targa, string telaio)
		{
			string sTargaBlankTrimmed = (targa != null) ? targa.Trim(' ') : string.Empty;
			string sTelaioBlankTrimmed = (telaio != null) ? telaio.Trim(' ') : string.Empty;
			bool bSearchTarga = sTargaBlankTrimmed.Length > 0;
			bool bSearchTelaio = this.FiltriRicercaBancaDati.IsFiltroTelaioChecked && sTelaioBlankTrimmed.Length > 0 && sTelaioBlankTrimmed != NON_DISPONIBILE;

			if (bSearchTarga == true && bSearchTelaio == true)
			{
				return oltre3d.Veicoli
						.Include("Cliente")
						.Where(v => v.Targa == sTargaBlankTrimmed || v.Telaio == sTelaioBlankTrimmed);
			}
			else if (bSearchTarga == true
						&& bSearchTelaio == false)
			{
				return oltre3d.Veicoli
						.Include("Cliente")
						.Where(v => v.Targa == sTargaBlankTrimmed);
			}
			else if (bSearchTarga == false
						&& bSearchTelaio == true)
			{
				return oltre3d.Veicoli
						.Include("Cliente")
						.Where(v => v.Telaio == sTelaioBlankTrimmed);
			}
			else
			{
			return oltre3d.Veicoli.Include("Cliente");

			}
		}

		/// <summary>
		/// Vehicles on file whose plate contains the typed text (so a VIN typed in the plate box
		/// finds nothing but plates); null when nothing is typed.
		/// </summary>
		private IQueryable<Veicolo> SearchTargaVeicolo(string targa)
		{
			string sTargaBlankTrimmed = (targa != null) ? targa.Trim(' ') : string.Empty;
			if (sTargaBlankTrimmed.Length == 0)
				return null;
			return oltre3d.Veicoli
					.Include("Cliente")
					.Where(v => v.Targa.Contains(sTargaBlankTrimmed));
		}

		/// <summary>
		/// Vehicles on file with the typed VIN; null when none is typed or it is "n/d".
		/// </summary>
		private IQueryable<Veicolo> SearchTelaioVeicolo(string telaio)
		{
			string sTelaioBlankTrimmed = (telaio != null) ? telaio.Trim(' ') : string.Empty;
			if (sTelaioBlankTrimmed.Length == 0 || sTelaioBlankTrimmed == NON_DISPONIBILE)
				return null;
			return oltre3d.Veicoli
					.Include("Cliente")
					.Where(v => v.Telaio == sTelaioBlankTrimmed);
		}

		/// <summary>
		/// Looks up the typed plate (by containment) and the VIN (exactly, when the VIN filter is
		/// on) in the archive. If either finds vehicles, shows the information icon with a message
		/// naming the field that matched; for example, a match on both gives " alla targa e al
		/// telaio" and " digitati". The popup opens by itself only after a plate edit; otherwise
		/// the icon alone signals the match.
		/// </summary>
		private void SearchVeicolo()
		{
		    StringBuilder sbSearchOk = new StringBuilder();
		    StringBuilder sbAlertString = new StringBuilder();
            string sVeicolo = "";

		    if (targaTextBox.Text != null
                && targaTextBox.Text.Length > 0) //Cerco subito la targa: perchè quando digito 12345678901234567 cerco le targhe che contengono e stacco la ricerca dal telaio
		    {
                IQueryable<Veicolo> Veicoli = SearchTargaVeicolo(targaTextBox.Text);

                if (Veicoli != null
                    && Veicoli.Count() > 0)
                {
                    sbAlertString.Append(" alla targa");
                    sVeicolo = " digitata";
                }
            }

            if (this.FiltriRicercaBancaDati.IsFiltroTelaioChecked && telaioTextBox.Text != null
                && telaioTextBox.Text.Length > 0)
		    {    
                IQueryable<Veicolo> Veicoli = SearchTelaioVeicolo(telaioTextBox.Text);

                if (Veicoli != null 
                    && Veicoli.Count() > 0)
                {
                    if (sbAlertString.Length > 0)
                    {
                        sbAlertString.Append(" e");
                        sVeicolo = " digitati";
                    }
                    else{ sVeicolo = " digitato"; }

                    sbAlertString.Append(" al telaio");
                }
            }
		    
		    if (sbAlertString.Length > 0)
		    {
			    sbSearchOk.AppendFormat("Sono stati trovati in archivio veicoli corrispondenti{0}{1}. Clicca qui per selezionare e utilizzare un veicolo.",
				    sbAlertString.ToString(),
				    sVeicolo);
			    
			    InformationPopupWindowTextBlock.Text = sbSearchOk.ToString();
			    
			    iconInformation.Visibility = System.Windows.Visibility.Visible;

			    if (targaTextBoxChanged)
			    {
				    InformationPopupWindow.IsOpen = true;
			        targaTextBoxChanged = false;
			    }
		    }
		    else
		    {
			    iconInformation.Visibility = System.Windows.Visibility.Hidden;
			    InformationPopupWindow.IsOpen = false;
		    }
		}
		
		/// <summary>
		/// Rebuilds the body-kind list for the selected vehicle type, or lists all body kinds when
		/// no type is selected, using fresh check items. Any previous body selection is therefore
		/// dropped and genereVeicoloChecked is reset; the new list replaces generiVeicoli and is
		/// rebound to tipiCarrozzeriaViewSource.
		/// </summary>
		private void SetupTipiCarrozzeria()
		{
			CollectionViewSource tipiCarrozzeriaViewSource = ((CollectionViewSource)(this.FindResource("tipiCarrozzeriaViewSource")));
			
			List<GenereVeicolo> generiVeicoli;

			List<GenereVeicoloCheck> generiVeicoliCheck = new List<GenereVeicoloCheck>();

			if (tipoVeicoloChecked == null)
			{
				var generiVeicoliQuery = from g in bancadati.GeneriVeicoli
					                    select g;
				generiVeicoli = generiVeicoliQuery.ToList();
			}
			else
			{
				var generiVeicoliQuery = from g in bancadati.GeneriVeicoli
										 where g.TipveiCod == tipoVeicoloChecked.TipoVeicolo.Cod
										 select g;
				generiVeicoli = generiVeicoliQuery.ToList();
			}

			foreach (var genereVeicolo in generiVeicoli)
			{
				GenereVeicoloCheck genereVeicoloCheck = new GenereVeicoloCheck(genereVeicolo);

				genereVeicoloCheck.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(genereVeicoloCheckedPropertyChanged);

				generiVeicoliCheck.Add(genereVeicoloCheck);
			}

			genereVeicoloChecked = null;

            this.generiVeicoli = generiVeicoliCheck;
			
			tipiCarrozzeriaViewSource.Source = this.generiVeicoli;
		}
		
		/// <summary>
		/// Body kinds depend on the vehicle type, so they are refreshed before the optional
		/// immediate search.
		/// </summary>
		private void tipiVeicoliListBox_Clicked(object sender, RoutedEventArgs e)
		{
			SetupTipiCarrozzeria();
			
			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		/// <summary>
		/// Choosing a make resets the filter switches, description and date, then searches even
		/// when immediate search is off; ClearingFilters keeps these changes from starting their
		/// own searches.
		/// </summary>
		private void marcheListBox_Clicked(object sender, RoutedEventArgs e)
		{
			this.ClearingFilters = true;
			this.FiltriRicercaBancaDati.Init();
			descrizioneVeicoloTextBox.Clear();
			this.dataImmatriclazioneDateTimePicker.Text = "";
			this.ClearingFilters = false;

			SearchVehicles();
		}
		
		private void tipiCarrozzerieListBoxCheckBox_Clicked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		/// <summary>
		/// Picking a fuel switches the fuel filter checkbox on; with immediate search on, the fuel
		/// combo is synced before searching.
		/// </summary>
		private void tipiAlimentazioneListBoxCheckBox_Clicked(object sender, RoutedEventArgs e)
		{			
			//se Seleziono un check dalla toplista in alto abilito come predefinito il filtro per tipi alimentazione
			this.CHK_ONOFF_FILTRO_ALIMENTAZIONE.IsChecked = true;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				//seleziono il tipo alimentazione nella combo
				SetSelectedItemComboAlimentazione();
				
				SearchVehicles();
			}
		}

		/// <summary>
		/// Typing a VIN turns the VIN filter on and marks the VIN as edited for the VIN hint popup.
		/// The catalogue search runs only from 15 characters, or earlier with incomplete search
		/// enabled; the archive lookup runs on every change.
		/// </summary>
		private void telaioTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
            this.FiltriRicercaBancaDati.IsFiltroTelaioChecked = true;

            telaioTextBoxChanged = true;

			if (telaioTextBox.Text.Length >= 15 || incompeteTelaioSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
				{
					SearchVehicles();
				}
			}

			try
			{
				SearchVeicolo();
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare il veicolo nell'archivio", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		
		/// <summary>
		/// The door boxes act as a single choice: checking one clears the other three, and
		/// unchecking it leaves all of them clear.
		/// </summary>
		private void numeroPorteCheckBox2_Click(object sender, RoutedEventArgs e)
		{
			if (numeroPorteCheckBox2.IsChecked.GetValueOrDefault())
			{
				numeroPorteCheckBox3.IsChecked = false;
				numeroPorteCheckBox4.IsChecked = false;
				numeroPorteCheckBox5.IsChecked = false;
			}
			
			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		private void numeroPorteCheckBox3_Click(object sender, RoutedEventArgs e)
		{
			if (numeroPorteCheckBox3.IsChecked.GetValueOrDefault())
			{
				numeroPorteCheckBox2.IsChecked = false;
				numeroPorteCheckBox4.IsChecked = false;
				numeroPorteCheckBox5.IsChecked = false;
			}

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		private void numeroPorteCheckBox4_Click(object sender, RoutedEventArgs e)
		{
			if (numeroPorteCheckBox4.IsChecked.GetValueOrDefault())
			{
				numeroPorteCheckBox2.IsChecked = false;
				numeroPorteCheckBox3.IsChecked = false;
				numeroPorteCheckBox5.IsChecked = false;
			}
			
			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		private void numeroPorteCheckBox5_Click(object sender, RoutedEventArgs e)
		{
			if (numeroPorteCheckBox5.IsChecked.GetValueOrDefault())
			{
                numeroPorteCheckBox2.IsChecked = false;
				numeroPorteCheckBox3.IsChecked = false;
				numeroPorteCheckBox4.IsChecked = false;
			}
			
			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		/// <summary>
		/// Releasing a range slider turns its filter on before searching.
		/// </summary>
		private void cilindrataRangeSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = true;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		private void potenzaRangeSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = true;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		/// <summary>
		/// After a one-second hover on a model row, shows its picture, named after the model code
		/// padded to four digits: code 57 gives Img\Modelli\0057.jpg under NewWusDirPath. Errors
		/// while loading the image are ignored, and rows from the versions table show nothing.
		/// </summary>
		private void resultGrid_DataRowMouseEnter(object sender, MouseEventArgs e)
		{
			try
			{
				Xceed.Wpf.DataGrid.DataRow dataRow = (Xceed.Wpf.DataGrid.DataRow)sender;
				if (dataRow == null)
					return;
				
				DataRow row = ((DataRowView)dataRow.DataContext).Row;

				if (row.Table.TableName == "modelli")
				{
					int mod_cod = (int)row["mod_cod"];

					string modImages = Path.Combine(NewWusDirPath, @"Img\Modelli\");

					string modImageFilePath = string.Format(@"{0}{1:D4}.jpg", modImages, mod_cod);

					try
					{
						modelImagePopupWindowImage.Source = new BitmapImage(new Uri(modImageFilePath));
					}
					catch (Exception)
					{
					}

					modelImagePopupWindowTimer.Start();
				}
			}
			catch (InvalidCastException)
			{
			}
			catch (FileNotFoundException)
			{
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		
		/// <summary>
		/// Cancels a pending popup as well as closing an open one.
		/// </summary>
		private void resultGrid_DataRowMouseLeave(object sender, MouseEventArgs e)
		{
			modelImagePopupWindow.IsOpen = false;
			
			modelImagePopupWindowImage.Source = null;
			
			modelImagePopupWindowTimer.Stop();
		}
		
		/// <summary>
		/// Keeps firing every second until the row is left, and the popup stays open meanwhile.
		/// </summary>
		private void OnModelImagePopupWindowTimerElapsed(object sender, EventArgs e)
		{
			modelImagePopupWindow.IsOpen = true;
		}
		
		/// <summary>
		/// Double-click toggles a model's version details, or accepts a version row and closes the
		/// dialog with DialogResult true.
		/// </summary>
		private void resultGrid_DataRowMouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				Xceed.Wpf.DataGrid.DataRow dataRow = (Xceed.Wpf.DataGrid.DataRow)sender;
				if (dataRow == null)
					return;
				
				DataRowView dataRowView = (DataRowView)dataRow.DataContext;
				DataRow row = dataRowView.Row;

				if (row.Table.TableName == "modelli")
				{
					if (resultGrid.AreDetailsExpanded(dataRowView))
					{
						resultGrid.CollapseDetails(dataRowView);
					}
					else
					{
						resultGrid.ExpandDetails(dataRowView);						
					}
				}
				else if (row.Table.TableName == "versioni")
				{
					getSelectedData(row);

					DialogResult = true;

					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		
		/// <summary>
		/// Re-runs the search for a VIN already typed, since enabling incomplete search may admit a
		/// VIN shorter than 15 characters.
		/// </summary>
		private void incompeteTelaioSearchCheckBox_Checked(object sender, RoutedEventArgs e)
		{
			if (telaioTextBox.Text.Length > 0)
			{
				if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
				{
					SearchVehicles();
				}
			}
		}
		
		/// <summary>
		/// Each plate edit cancels plate-search mode and makes the plate lookup button the default,
		/// so Enter starts a web-service lookup; non-blank text is also checked against the
		/// archive.
		/// </summary>
		private void targaTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{			
			targaTextBoxChanged = true;

			this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = false;
			
			try
			{
				if (string.IsNullOrWhiteSpace(targaTextBox.Text))
				{
					searchByTargaButton.IsEnabled = false;
                    iconInformation.Visibility = System.Windows.Visibility.Hidden;
				}
				else
				{
					searchByTargaButton.IsEnabled = true;
					searchByTargaButton.IsDefault = true;
					
					SearchVeicolo();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare il veicolo nell'archivio", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		
		/// <summary>
		/// Opens the archive result window for the typed plate and VIN; if a vehicle is chosen, the
		/// dialog closes and reports that vehicle through VeiCod, with NewVehicle set to false.
		/// </summary>
		private void targaTelaioWarningLabel_MouseDown(object sender, MouseButtonEventArgs e)
		{
            InformationPopupWindow.IsOpen = false;
			
			try
			{
                ResultVeihicleSearchWindow searchResultWindow;
				
				IQueryable<Veicolo> Veicoli = SearchVeicolo(targaTextBox.Text, telaioTextBox.Text);
				
				searchResultWindow = new ResultVeihicleSearchWindow();
				
				searchResultWindow.Veicoli = Veicoli;
				
				Nullable<bool> dgResult = searchResultWindow.ShowDialog();
				
				if (dgResult.GetValueOrDefault())
				{
					_NewVehicle = false;
					veiCod = searchResultWindow.VeicoloSelezionato.VeiCod;
				
					DialogResult = true;				
				
					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare il veicolo nell'archivio", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		
		/// <summary>
		/// Typing a description turns the description filter on; without immediate search, the
		/// search button becomes the default so that Enter runs it.
		/// </summary>
		private void descrizioneVeicoloTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			this.FiltriRicercaBancaDati.IsFiltroDescrChecked = true;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
			else
			{
				if (searchButton.IsEnabled)
					searchButton.IsDefault = true;
			}
		}

		/// <summary>
		/// Years before 1973 or after 9999 count as out of range. Example: 1960-05-01 returns true,
		/// 2015-03-10 returns false.
		/// </summary>
		private bool OutOfRangeSqlDatetime(DateTime date)
	    {
		    if (date.Year < 1973 || date.Year > 9999)
			    return true;

		    return false;
	    }
		
		/// <summary>
		/// The date filter follows whether a date is set. An out-of-range date, such as one that is
		/// only partly typed, returns without searching.
		/// </summary>
		private void dataImmatriclazioneDateTimePicker_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked = dataImmatriclazioneDateTimePicker.Value.HasValue;
			
			if (dataImmatriclazioneDateTimePicker.Value.HasValue)
			{
				DateTime date = ((Nullable<DateTime>)dataImmatriclazioneDateTimePicker.Value).Value;
					
				if (OutOfRangeSqlDatetime(date))
					return;
			}

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		
		private void searchButton_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				SearchVehicles();
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare i veicoli", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}
		
		/// <summary>
		/// Runs Search and binds the models to the grid, repeating while the adaptive logic asks
		/// for another pass. In plate-search mode, SetupAutoAdjustmentSearch drops filters or adds
		/// description words; a manual search with immediate search off and the description filter
		/// on lets SetupKindOfDescrSearch switch between substring and keyword matching. The first
		/// search after Initialize makes a single pass. Errors go to a message box, and
		/// plate-search mode is cleared on exit.
		/// </summary>
		private void SearchVehicles()
        {
            // telaioIconInformation is null while the XAML is still loading; handlers that fire
            // then, before the window has loaded, or while filters are being cleared must not
            // query.
            if (telaioIconInformation == null || Window.IsLoaded == false || ClearingFilters) return;

			try
			{
                m_SearchParams.Reset(this.FiltriRicercaBancaDati);

				using (new WaitCursor())
				{
					do
					{
						Search();

						CollectionViewSource resultsViewSource = (CollectionViewSource)(this.FindResource("resultsViewSource"));

						resultsViewSource.Source = _modelli;
                        telaioIconInformation.Visibility = System.Windows.Visibility.Collapsed;
                        VinSearchInformationPopupWindow.IsOpen = false;

						if (m_SearchParams.m_b1stSearch)
							break;

                        // Shows the VIN hint when the first version matched with pattern length 3
                        // and more than three characters were typed. Without the VIN join the
                        // pattern_length column is absent and the lookup throws, which is ignored
                        // here.
                        try
                        {
                            if (_versioni.Rows.Count > 0
                                && telaioTextBox.Text.Length > 3
                                && ((int)_versioni.Rows[0]["pattern_length"]) == 3)
                            {
                                telaioIconInformation.Visibility = System.Windows.Visibility.Visible;
                                if (telaioTextBoxChanged)
                                {
                                    telaioTextBoxChanged = false;
                                    VinSearchInformationPopupWindow.IsOpen = true;
                                }
                            }
                        }
                        catch { }

						if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
						{
							SetupAutoAdjustmentSearch();
						}
						else
						{
							if (immediateVehicleSearchCheckBox.IsChecked.HasValue && immediateVehicleSearchCheckBox.IsChecked == false)
							{
								if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
								{
									SetupKindOfDescrSearch();
										
									if (m_SearchParams.m_bDoBestSearch)
									{
										m_SearchParams.m_bSearchKeywordByKeywordInDescr = m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved;
									}
								}
							}
						}

						// In plate mode the loop continues until the adjustment says to stop, and
						// makes one more pass when it has restored the best earlier search.
						if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
						{
							if (!m_SearchParams.m_bExitAutoAdjustmentSearch || m_SearchParams.m_bDoBestSearch)
								continue;
						}
							
						if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
						{
							break;
						}
						else
						{
							// Outside plate mode the loop ends unless immediate search is off and
							// the description filter is on; in that case it ends once the
							// description logic sets the exit flag without asking for a
							// best-search pass.
							if (!immediateVehicleSearchCheckBox.IsChecked.HasValue || immediateVehicleSearchCheckBox.IsChecked != false || 
								(!this.FiltriRicercaBancaDati.IsFiltroDescrChecked || m_SearchParams.m_bExitAutoAdjustmentSearch == true && m_SearchParams.m_bDoBestSearch == false))
								break;
						}

					} while (true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile cercare i veicoli in banca dati.", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
			
			this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = false;
		}
		
		/// <summary>
		/// Adjusts the filters between plate-search passes according to how many models were found.
		/// With none, it first drops the fuel, displacement and power filters, then switches to
		/// keyword mode and appends the next word of the web-service model name, giving up after
		/// three additions or when no word is left. With several, it remembers the smallest result
		/// and alternates keyword and substring matching as words are added, at most three steps.
		/// With one, it stops.
		/// </summary>
		private void SetupAutoAdjustmentSearch()
		{
			if (_modelli.Rows.Count == 0)
			{
				//Non ci sono risultati, elimino i filtri dal meno probabile al più probabile
				if (m_SearchParams.m_bFiltriSecondariEsclusi == false)
				{
			    	m_SearchParams.m_bFiltriSecondariEsclusi = true;

					//Elimino filtri di ricerca
					this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = false;
					this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = false;
					this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = false;

				}
				else
				{
					//Comincio ad eliminare anche il filtro della descrizione del veicolo
					//Aggiungo a destra una nuova parola dal valore originale del campo target
					if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked)
					{
						m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
						string sActualValueDescrVeicolo = AddNextWord(
							m_SearchParams.m_sOriginalDescrModelloFoundByTarga, 
							descrizioneVeicoloTextBox.Text);

						if (sActualValueDescrVeicolo != descrizioneVeicoloTextBox.Text)
						{
							//Aggiungo parola
							descrizioneVeicoloTextBox.Text = sActualValueDescrVeicolo;
							m_SearchParams.m_bAddedDescrWord = true;

							m_SearchParams.m_iAutoAdjustmentFilterDescrCount++;
							if (m_SearchParams.m_iAutoAdjustmentFilterDescrCount >= 3)
							{
								m_SearchParams.m_bExitAutoAdjustmentSearch = true;
							}
						}
						else
						{
							m_SearchParams.m_bExitAutoAdjustmentSearch = true;
						}
							
						// A final pass with the best saved search is needed only when one was
						// recorded and it differs from the current description.
						m_SearchParams.m_bDoBestSearch = m_SearchParams.m_bExitAutoAdjustmentSearch == true && m_SearchParams.m_sBestSearchDescr.Length > 0 && m_SearchParams.m_sBestSearchDescr != descrizioneVeicoloTextBox.Text;

						if (m_SearchParams.m_bDoBestSearch)
						{
							//Imposto la stringa migliore iniziale di ricerca descrizione e i filtri
							descrizioneVeicoloTextBox.Text = m_SearchParams.m_sBestSearchDescr;
							this.FiltriRicercaBancaDati.CopyFrom(m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved);
							m_SearchParams.m_bSearchKeywordByKeywordInDescr = m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved;

							return;
						}
					}
					else
					{
						m_SearchParams.m_bExitAutoAdjustmentSearch = true;
						m_SearchParams.m_bDoBestSearch = false;
						return;
					}
				}
			}
			else if (_modelli.Rows.Count > 1)
			{
				//Ci sono troppi risultati, incremento dal piu' probabile al meno probabile i parametri di ricerca (con un limite imposto sul campo descrizione)
				if (this.FiltriRicercaBancaDati.IsFiltroDescrChecked && !m_SearchParams.m_bDoBestSearch)
				{
					//Memorizza la migliore ricerca precedente
					if (m_SearchParams.m_iBestSearchResultCount > _modelli.Rows.Count)
                    {
                        m_SearchParams.m_iBestSearchResultCount = _modelli.Rows.Count;
						m_SearchParams.m_sBestSearchDescr = descrizioneVeicoloTextBox.Text;
						m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved = new FiltriRicercaBancaDati(this.FiltriRicercaBancaDati);
                        m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved = m_SearchParams.m_bSearchKeywordByKeywordInDescr;
                    }

					if (m_SearchParams.m_iAutoAdjustmentFilterDescrCount >= 3) 
                    {
                        m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                    }
					else
					{
						// A word added in keyword mode is retried in substring mode before the
						// next word is added, so each new word is tried with both matching modes.
						if (m_SearchParams.m_bSearchKeywordByKeywordInDescr && m_SearchParams.m_bAddedDescrWord)
						{
							m_SearchParams.m_bSearchKeywordByKeywordInDescr = false;
							m_SearchParams.m_bAddedDescrWord = false;
						}
						else
						{
							m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
							
							string sActualValueDescrVeicolo = AddNextWord(
								m_SearchParams.m_sOriginalDescrModelloFoundByTarga, 
								descrizioneVeicoloTextBox.Text);
							
							if (sActualValueDescrVeicolo != descrizioneVeicoloTextBox.Text)
							{
								descrizioneVeicoloTextBox.Text = sActualValueDescrVeicolo;
								m_SearchParams.m_bAddedDescrWord = true;
							}
							else
							{
								m_SearchParams.m_bExitAutoAdjustmentSearch = true;
							}
						}
							
						// Every step in this branch is counted, so at most three steps run before
						// the loop is ended.
						m_SearchParams.m_iAutoAdjustmentFilterDescrCount++;
					}

					m_SearchParams.m_bDoBestSearch = m_SearchParams.m_bExitAutoAdjustmentSearch == true && m_SearchParams.m_sBestSearchDescr.Length > 0 && m_SearchParams.m_sBestSearchDescr != descrizioneVeicoloTextBox.Text;

					if (m_SearchParams.m_bDoBestSearch)
					{
						//Imposto la stringa migliore iniziale di ricerca descrizione e i filtri
						descrizioneVeicoloTextBox.Text = m_SearchParams.m_sBestSearchDescr;
						// Restores the saved filter switches one by one, as the no-result branch
						// does with CopyFrom.
						this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroAlimentazioneChecked;
						this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroCilindrataChecked;
						this.FiltriRicercaBancaDati.IsFiltroDescrChecked = m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroDescrChecked;
						this.FiltriRicercaBancaDati.IsFiltroDtImmatChecked = m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroDtImmatChecked;
						this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroPotenzaChecked;
						this.FiltriRicercaBancaDati.IsFiltroTelaioChecked = m_SearchParams.m_FiltriRicercaBancaDatiBestSearchSaved.IsFiltroTelaioChecked;
						m_SearchParams.m_bSearchKeywordByKeywordInDescr = m_SearchParams.m_bSearchKeywordByKeywordInDescrBestSearchSaved;

						return;
					}
				}
				else
				{
					m_SearchParams.m_bExitAutoAdjustmentSearch = true;
					m_SearchParams.m_bDoBestSearch = false;
					return;
				}
			}
			else if (_modelli.Rows.Count == 1)
			{
				//Ho trovato un solo modello, cerco le sue versioni e prendo la prima
				m_SearchParams.m_bExitAutoAdjustmentSearch = true;
				m_SearchParams.m_bDoBestSearch = false;
				return;
			}
		}

        /// <summary>
        /// Chooses the description matching mode between passes of a manual search. No result in
        /// substring mode retries in keyword mode. Several results in keyword mode record the count
        /// and retry in substring mode; several in substring mode keep keyword mode when it found
        /// no more models, otherwise they ask for another pass. Exactly one result, or any result
        /// after a retry, ends the loop.
        /// </summary>
        private void SetupKindOfDescrSearch()
        {
            if (_modelli.Rows.Count == 0)
            {
                //no results
				if (!m_SearchParams.m_bDoBestSearch)
				{
					if (!m_SearchParams.m_bSearchKeywordByKeywordInDescr)
					{
						m_SearchParams.m_bDoBestSearch = true;
						m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
					}
					else
					{
						m_SearchParams.m_bExitAutoAdjustmentSearch = true;
						m_SearchParams.m_bDoBestSearch = false;
					}
				}
				else
				{
					m_SearchParams.m_bExitAutoAdjustmentSearch = true;
					m_SearchParams.m_bDoBestSearch = false;
				}
            }
            else if (_modelli.Rows.Count > 1)
            {
                //too much results
				if (!m_SearchParams.m_bDoBestSearch)
				{
					if (m_SearchParams.m_bSearchKeywordByKeywordInDescr)
					{
						//imposto che nè trovati anche la seconda volta
						m_SearchParams.m_iBestSearchResultCount = _modelli.Rows.Count;
						
						//cerco un'altra volta senza imporla come ricerca migliore
						m_SearchParams.m_bSearchKeywordByKeywordInDescr = false;
					}
					else
					{
						if (m_SearchParams.m_iBestSearchResultCount >= _modelli.Rows.Count)
						{
							m_SearchParams.m_bDoBestSearch = false;
							m_SearchParams.m_bExitAutoAdjustmentSearch = true;
							m_SearchParams.m_bSearchKeywordByKeywordInDescr = true;
						}
						else
						{
							m_SearchParams.m_bDoBestSearch = true;
						}
					}
				}
				else
				{
					m_SearchParams.m_bExitAutoAdjustmentSearch = true;
					m_SearchParams.m_bDoBestSearch = false;
				}
            }
            else if (_modelli.Rows.Count == 1)
            {
                //1 result
                m_SearchParams.m_bExitAutoAdjustmentSearch = true;
                m_SearchParams.m_bDoBestSearch = false;
            }
        }
		
		/// <summary>
		/// Returns the search text with the next word of the original model name appended, or
		/// unchanged when no word is left, which callers use as the signal to stop. Both strings
		/// are split on spaces, commas, dots, tabs and line breaks, and the minus one skips the
		/// leading make in the search text. Example: original "XY 1.6 D" and current "ABC XY" (2
		/// tokens) skip XY and append 1, giving "ABC XY 1"; the next call appends 6.
		/// </summary>
		private string AddNextWord(string sOrigFrase, string sActualSearched)
		{
			string sResult = string.Empty;
			char[] chrSp = new char[] {' ', ',', '.', '\t', '\r', '\n'};
			string[] sSearched = sActualSearched.Split(chrSp);
			string[] sFrase = sOrigFrase.Split(chrSp);

			int parolaOrigCount = 0;
			foreach (string sWord in sFrase)
			{
				if (sWord == string.Empty)
					continue;
				
				parolaOrigCount++;
				if (parolaOrigCount > sSearched.Length - 1)
				{
					sResult = string.Format("{0} {1}", sActualSearched, sWord);
					break;
				}
			}

			if (sResult == string.Empty)
				sResult = sActualSearched;

			return sResult;
		}
		
		/// <summary>
		/// Drops the last space-separated word of the trimmed text. Example: "ABC XY 1" gives "ABC
		/// XY"; a single word is returned as it is.
		/// </summary>
		private string RemoveLastWord(string sActualSearched)
		{
			sActualSearched = sActualSearched.Trim();
			
			string sResult = sActualSearched;
			
			if (sActualSearched.Contains(" "))
			{
				sResult = sActualSearched.Substring(0, sActualSearched.LastIndexOf(' ')).TrimEnd();
			}

			return sResult;
		}

		/// <summary>
		/// Clears the description, VIN, date, all selections, ranges, door boxes and the result
		/// summary, with ClearingFilters set so that none of these changes starts a search. For a
		/// plate search, the vehicle type and plate are kept, every filter switch is turned off,
		/// and ClearingFilters stays true until searchByTargaButton_Click resets it. Otherwise the
		/// plate is cleared, the switches return to their defaults and clearing ends here.
		/// </summary>
		private void ResetAllFilters(bool bForTargaSearch = false)
		{
			//NOTA: come è messa la pagina ad ogni cambio filtro fa un aggiornamento della pagina. L'operazione più pesante risultava la ricerca delle compagnie con Linq2EF.
			this.ClearingFilters = true;

			descrizioneVeicoloTextBox.Clear();

			telaioTextBox.Clear();
			
			dataImmatriclazioneDateTimePicker.Text = "";

			if (!bForTargaSearch)
			{
			// Each list holds at most one checked item, so the loop stops at the first; unchecking
			// it runs the list's handler, which clears the remembered selection.
			foreach (TipoVeicoloCheck tipoVeicoloCheck in this.tipiVeicoli)
			{
				if (tipoVeicoloCheck.Checked)
				{
					tipoVeicoloCheck.Checked = false;
					break;
				}
			}

			tipoVeicoloChecked = null;
			
			SetupTipiCarrozzeria();
			}
			
			foreach (MarcaCheck marcaCheck in this.marche)
			{
				if (marcaCheck.Checked)
				{
					marcaCheck.Checked = false;
					break;
				}
			}
			
			foreach (GenereVeicoloCheck genereVeicoloCheck in this.generiVeicoli)
			{
				if (genereVeicoloCheck.Checked)
				{
					genereVeicoloCheck.Checked = false;
					break;
				}
			}

			foreach (TipoAlimentazioneCheck tipoAlimentazioneCheck in this.tipiAlimentazione)
			{
			    if (tipoAlimentazioneCheck.Checked)
			    {
			        tipoAlimentazioneCheck.Checked = false;
			        break;
			    }
			}

			cilindrataRangeSlider.LowerValue = cilindrataRangeSlider.Minimum;
			cilindrataRangeSlider.HigherValue = cilindrataRangeSlider.Maximum;

			potenzaRangeSlider.LowerValue = potenzaRangeSlider.Minimum;
			potenzaRangeSlider.HigherValue = potenzaRangeSlider.Maximum;

			numeroPorteCheckBox2.IsChecked = false;
			numeroPorteCheckBox3.IsChecked = false;
			numeroPorteCheckBox4.IsChecked = false;
			numeroPorteCheckBox5.IsChecked = false;
			

			this.ResultRicercaBancaDati.SearchResultText = string.Empty;

			if (bForTargaSearch)
			{
				this.FiltriRicercaBancaDati.EnableAll(false);
			}
			else
			{
				targaTextBox.Clear();
				this.FiltriRicercaBancaDati.Init();
				this.ClearingFilters = false;
			}
		}

		private void resetFiltersButton_Click(object sender, RoutedEventArgs e)
		{
			ResetAllFilters();

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}		

		/// <summary>
		/// Detaches every view source so the lists can be rebuilt, reloads them from the active
		/// catalogue and prefills plate, VIN and date from the caller's values. It then runs one
		/// search with m_b1stSearch set, so no adaptive passes run.
		/// </summary>
		private void Initialize()
		{
			CollectionViewSource tipiVeicoliViewSource = ((CollectionViewSource)(this.FindResource("tipiVeicoliViewSource")));
			CollectionViewSource marcheViewSource = ((CollectionViewSource)(this.FindResource("marcheViewSource")));
			CollectionViewSource tipiCarrozzeriaViewSource = ((CollectionViewSource)(this.FindResource("tipiCarrozzeriaViewSource")));
			CollectionViewSource tipiAlimentazioneViewSource = ((CollectionViewSource)(this.FindResource("tipiAlimentazioneViewSource")));
			CollectionViewSource resultsViewSource = ((CollectionViewSource)(this.FindResource("resultsViewSource")));

			tipiVeicoliViewSource.Source = null;
			marcheViewSource.Source = null;
			tipiCarrozzeriaViewSource.Source = null;
			tipiAlimentazioneViewSource.Source = null;
			resultsViewSource.Source = null;
			
			LoadSearchParameterLists();

			tipiVeicoliViewSource.Source = tipiVeicoli;
			marcheViewSource.Source = marche;
			tipiCarrozzeriaViewSource.Source = generiVeicoli;
			tipiAlimentazioneViewSource.Source = tipiAlimentazione;

			targaTextBox.Text = targa;
			telaioTextBox.Text = telaio;
			dataImmatriclazioneDateTimePicker.Value = immatricolazione;

			m_SearchParams.m_b1stSearch = true;
			SearchVehicles();
			m_SearchParams.m_b1stSearch = false;
		}

		/// <summary>
		/// The active context, connection, image folder and TipoBD change together; Initialize must
		/// follow to reload the lists and results.
		/// </summary>
		private void SetBancadatiDrarotec()
		{
			bancadati = bancadatiDrarotec;
			connection = connectionDrarotec;
			NewWusDirPath = NewWusDirPathDrarotec;
			tipoBD = TipoBDDrarotec;
		}

		private void SetBancadatiQuattroruote()
		{
			bancadati = bancadatiQuattroruote;
			connection = connectionQuattroruote;
			NewWusDirPath = NewWusDirPathQuattroruote;
			tipoBD = TipoBDQuattroruote;
		}

		private void bancadatiDrarotecRadioButton_Checked(object sender, RoutedEventArgs e)
		{
			try
			{
				SetBancadatiDrarotec();

				Initialize();
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile impostare la banca dati DRAROTEC", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		private void bancadatQuattroruoteRadioButton_Checked(object sender, RoutedEventArgs e)
		{
			try
			{
				SetBancadatiQuattroruote();

				Initialize();
			}
			catch (Exception ex)
			{
				MessageBox.Show(DRAROTEC.Common.ErrorsUtility.FormatMessageError("Impossibile impostare la banca dati QUATTRORUOTE", DRAROTEC.Common.ErrorsUtility.ExceptionDescriptionStack(ex).ToString(), DRAROTEC.Common.ErrorsUtility.Here()), "Oltre3D", MessageBoxButton.OK, MessageBoxImage.Warning);
			}
		}

		/// <summary>
		/// Fills the output properties from a version row and its model, reached through the
		/// modelli_versioni relation. The description joins the make, model and version texts with
		/// spaces. The plate is normalized with ToNormalizedPlate, while the VIN and date are
		/// copied as typed; rows from the models table are ignored.
		/// </summary>
		private void getSelectedData(DataRow versioneRow)
		{
			if (versioneRow != null)
			{
				if (versioneRow.Table.TableName == "versioni")
				{
					DataRow modelloRow = versioneRow.GetParentRow("modelli_versioni");

					modCodice = (string)modelloRow["mod_codice"];
					verCodice = (string)versioneRow["ver_codice"];
					verCod = Convert.ToInt32(versioneRow["ver_cod"]);
					description = (string)modelloRow["mar_descr"] + " " + (string)modelloRow["mod_descr"] + " " + (string)versioneRow["ver_descr"];
					tipVeiCod = (int)modelloRow["tipvei_cod"];
					targa = targaTextBox.Text.ToNormalizedPlate();
					telaio = telaioTextBox.Text;
					immatricolazione = dataImmatriclazioneDateTimePicker.Value;
				}
			}
		}
		
		/// <summary>
		/// Setting DialogResult on a dialog also closes it; nothing happens unless a version row is
		/// selected.
		/// </summary>
		private void okButton_Click(object sender, RoutedEventArgs e)
		{
			DataRow versioneRow;
			
			versioneRow = SelectedDataRow();
			
			if (versioneRow != null)
			{
				if (versioneRow.Table.TableName == "versioni")
				{
					getSelectedData(versioneRow);

					DialogResult = true;
				}
			}
		}
		
		/// <summary>
		/// A version selected inside a model's details leaves SelectedItem null, so the first item
		/// of the first selected context is used instead; any failure yields null.
		/// </summary>
		private DataRow SelectedDataRow()
		{
			DataRowView dataRowView = null;
			DataRow dataRow = null;
			
			try
			{
				if (resultGrid.SelectedItem == null)
				{
					if (resultGrid.SelectedContexts.Count >  0)
					{
						if (resultGrid.SelectedContexts[0].SelectedItems.Count > 0)
						{
							dataRowView = (DataRowView)resultGrid.SelectedContexts[0].SelectedItems[0];
						}
					}
				}
				else
				{
					dataRowView = (DataRowView)resultGrid.SelectedItem;
				}
				
				if (dataRowView != null)
				{
					dataRow = dataRowView.Row;
				}
			}
			catch
			{
			}
			
			return dataRow;
		}
		
		/// <summary>
		/// With no selection, the OK button keeps its current state.
		/// </summary>
		private void resultGrid_SelectionChanged(object sender, DataGridSelectionChangedEventArgs e)
		{
			DataRow versioneRow;
			
			versioneRow = SelectedDataRow();

			if (versioneRow != null)
			{
				if (versioneRow.Table.TableName == "versioni")
				{
					okButton.IsEnabled = true;
				}
				else
				{
					okButton.IsEnabled = false;
				}
			}
		}

        /// <summary>
        /// Editing a range box switches its filter checkbox on and marks the box for a search on
        /// LostFocus; the edit is ignored while the XAML loads or during a plate search.
        /// </summary>
        private void cubicFromTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CHK_ONOFF_FILTRO_CILINDRATA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
                return; //prevents time consuming refresh while loading

            CHK_ONOFF_FILTRO_CILINDRATA.IsChecked = true;
            cubicFromTextBoxTextChanged = true;
        }

		private void cubicToTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (CHK_ONOFF_FILTRO_CILINDRATA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
				return; //prevents time consuming refresh while loading

			CHK_ONOFF_FILTRO_CILINDRATA.IsChecked = true;
			cubicToTextBoxTextChanged = true;
		}
        
        private void powerFromTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CHK_ONOFF_FILTRO_POTENZA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
                return; //prevents time consuming refresh while loading

            CHK_ONOFF_FILTRO_POTENZA.IsChecked = true;
            powerFromTextBoxTextChanged = true;
        }

        private void powerToTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CHK_ONOFF_FILTRO_POTENZA == null || this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso)
                return; //prevents time consuming refresh while loading

            CHK_ONOFF_FILTRO_POTENZA.IsChecked = true;
            powerToTextBoxTextChanged = true;
        }
        
        /// <summary>
        /// Pushes the typed value through its binding before searching; with immediate search off,
        /// the edited flag stays set for a later LostFocus.
        /// </summary>
        private void cubicFromTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (cubicFromTextBoxTextChanged)
            {
                if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
                {
                    cubicFromTextBoxTextChanged = false;
                    cubicFromTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    SearchVehicles();
                }
            }
        }
		
		private void cubicToTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (cubicToTextBoxTextChanged)
			{
				if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
				{
					cubicToTextBoxTextChanged = false;
					cubicToTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
					SearchVehicles();
				}
			}
		}       
        
        private void powerFromTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (powerFromTextBoxTextChanged)
            {
                if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
                {
                    powerFromTextBoxTextChanged = false;
                    powerFromTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    SearchVehicles();
                }
            }
        }

		private void powerToTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			if (powerToTextBoxTextChanged)
			{
				if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
				{
					powerToTextBoxTextChanged = false;
					powerToTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
					SearchVehicles();
				}
			}
		}

        private void iconInformation_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            InformationPopupWindow.IsOpen = true;
        }

        private void iconInformation_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            InformationPopupWindow.IsOpen = false;
        }

        /// <summary>
        /// Marked as handled, so the click goes no further up the element tree.
        /// </summary>
        private void InformationPopupWindowCloseTextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            InformationPopupWindow.IsOpen = false;
            e.Handled = true;
        }

        private void telaioIconInformation_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            VinSearchInformationPopupWindow.IsOpen = true;
        }

        private void telaioIconInformation_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            VinSearchInformationPopupWindow.IsOpen = false;
        }

        private void telaioIconInformation_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void VinSearchInformationPopupWindowCloseTextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            VinSearchInformationPopupWindow.IsOpen = false;
        }

        private void iconInformation_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }
        
        /// <summary>
        /// Keeps only the model rows whose code is in idsModelLoadedVersions.
        /// </summary>
        private void ItemsWithChildFilter(object sender, FilterEventArgs e)
        {
            int mod_cod = (int)((DataRowView)e.Item).Row["mod_cod"];

            if (idsModelLoadedVersions.Contains(mod_cod))
            {
                e.Accepted = true;
            }
            else
            {
                e.Accepted = false;
            }
        }

        private void lineUpRepeatButton_Click(object sender, RoutedEventArgs e)
        {
            filtersScrollViewer.LineUp();
        }

        private void lineDownRepeatButton_Click(object sender, RoutedEventArgs e)
        {
            filtersScrollViewer.LineDown();
        }

        /// <summary>
        /// Returns the text before the first space, comma, dot, tab or line break. Example: "XY 1.6
        /// D" gives "XY", "1.6" gives "1", and an empty string gives an empty string.
        /// </summary>
        private string FirstWord(string frase)
        {
            string[] separatori = { " ", ",", ".", "\t", "\r", "\n" };
            string[] words = frase.Split(separatori, StringSplitOptions.None);
            if (words.Length > 0)
            {
                return words[0];
            }
            else return "";
        }

		/// <summary>
		/// When a search yields one model, its versions are expanded. Half a second later, if they
		/// amount to one version, that row is selected and made current so the OK button is
		/// enabled. Its inactive colors are set to the active ones so the selection stays visible.
		/// </summary>
		private void resultGrid_ItemsSourceChangeCompleted(object sender, EventArgs e)
		{
			DataGridControl dataGrid = (DataGridControl)sender;

			if (dataGrid.Items.Count == 1)
			{
				DataRowView dataRowView = (DataRowView)dataGrid.Items[0];
                dataGrid.ExpandDetails(dataRowView);
                
                //All of this to solve the bug of the disabled okButton. Timer is used because the expanding of the details is an asynchronous operation.
                var timer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(0.5) };
                timer.Start();
                timer.Tick += (Sender, args) =>
                {
                    timer.Stop();
                    DataGridContext dataGridContext = Xceed.Wpf.DataGrid.DataGridControl.GetDataGridContext(resultGrid);
                    List<DataGridContext> details = new List<DataGridContext>(resultGrid.GetChildContexts());
                    if (details.Count == 0)
                        return;
                    DataGridContext detailsDataContext = details.ElementAt(0);
                    Xceed.Wpf.DataGrid.DataRow dataRow = (Xceed.Wpf.DataGrid.DataRow)detailsDataContext.GetContainerFromItem(detailsDataContext.Items.GetItemAt(0));

                    if (detailsDataContext.Items.Count == 1)
                    {
                        dataGridContext.SelectedItems.Clear();
                        detailsDataContext.SelectedItems.Clear();
                        detailsDataContext.SelectedItems.Add(dataRow.DataContext);
                        resultGrid.CurrentItem = dataRow.DataContext;
                        dataRow.InactiveSelectionBackground = dataRow.SelectionBackground;
                        dataRow.InactiveSelectionForeground = dataRow.SelectionForeground;
                    }
                };
			}
		}
        
        /// <summary>
        /// Looks the plate up through the web service and turns the answer into catalogue filters,
        /// with immediate search switched off so the controls set here do not each search. The make
        /// plus the first model word becomes the description; VIN, date, fuel, displacement ±25 cc
        /// and power ±5 kW fill the other filters. Insurance data goes to Compagnia and
        /// ScadPolizza, and a summary to ResultRicercaBancaDati. SearchVehicles then runs in plate
        /// mode.
        /// </summary>
        private void searchByTargaButton_Click(object sender, RoutedEventArgs e)
        {
			//NOTA: si deve comportare come il search ma solo per la targa
			this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = true;

			immediateVehicleSearchCheckBox.IsChecked = false;

			MessageV3 jsonRes;
			int fastMsgType;

			fastMsgType = 0;

			// The selected vehicle type code is sent to the web service, or 0 when no type is
			// selected.
			if (this.tipoVeicoloChecked != null && this.tipoVeicoloChecked.TipoVeicolo != null)
			{
				fastMsgType = this.tipoVeicoloChecked.TipoVeicolo.Cod;
			}

			string strRegNum = targaTextBox.Text.ToNormalizedPlate();

			using (new WaitCursor())
			{
				jsonRes = WebServiceClient.QueryV3(strRegNum, fastMsgType);
			}

			if (jsonRes == null)
			{
				MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_CONN_FAIL);
				this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = false;
				return;
			}

			// When there is no info block, error "1" with a message adds that message to the
			// not-found text.
			if (jsonRes.info == null)
			{
				if (jsonRes.error.Equals("1") && jsonRes.message.Length > 0)
				{
					MessageBox.Show(((Properties.Resources.TARGA_WEBSERVICE_RESULT_NOT_FOUND) + (Environment.NewLine) + (jsonRes.message)));
				}
				else
				{
					MessageBox.Show(Properties.Resources.TARGA_WEBSERVICE_RESULT_NOT_FOUND);
				}
				this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso = false;
				return;
			}

			// A field counts as present when it is neither empty nor "n/d".
			bool bIsMarcaNotEmpty = jsonRes.info.marca != NON_DISPONIBILE && jsonRes.info.marca != string.Empty;
			bool bIsTelaioNotEmpty = jsonRes.info.telaio != NON_DISPONIBILE && jsonRes.info.telaio != string.Empty;
			bool bIsModelloNotEmpty = jsonRes.info.modello != NON_DISPONIBILE && jsonRes.info.modello != string.Empty;

			// Insurance data counts only when the valnovikzione block exists and names a company.
			bool bCompagniaAssicur = !(jsonRes.info.valnovikzione == null) 
						&& jsonRes.info.valnovikzione.compagnia != NON_DISPONIBILE 
						&& jsonRes.info.valnovikzione.compagnia != string.Empty?
						true: false;

			bool bIsCilindrataNotEmpty = jsonRes.info.cilindrata != NON_DISPONIBILE && jsonRes.info.cilindrata != string.Empty;
			bool bIsKWNotEmpty = jsonRes.info.kilowatt != NON_DISPONIBILE && jsonRes.info.kilowatt != string.Empty;
			bool bIsAlimentazioneNotEmpty = jsonRes.info.alimentazione != NON_DISPONIBILE && jsonRes.info.alimentazione != string.Empty;
			
			// Clears everything except the vehicle type and plate and turns every filter off,
			// leaving ClearingFilters true until the end of this method.
			ResetAllFilters(true);

			StringBuilder sbResText = new StringBuilder();

			if (bIsMarcaNotEmpty || bIsModelloNotEmpty)
			{
				string sMarcaTmp = string.Empty;

				m_SearchParams.m_sOriginalDescrModelloFoundByTarga = string.Empty;

				if (bIsMarcaNotEmpty)
				{
					sMarcaTmp = jsonRes.info.marca.Trim(' ');
					sbResText.Append(sMarcaTmp);
				}
				if (bIsMarcaNotEmpty && bIsModelloNotEmpty)
				{
					sbResText.Append(" ");
				}

				StringBuilder sbSearchDescr = new StringBuilder(sbResText.ToString());

				if (bIsModelloNotEmpty)
				{
					m_SearchParams.m_sOriginalDescrModelloFoundByTarga = jsonRes.info.modello.Trim(' ');
					// Drops a leading copy of the make from the model name. Example: make "ABC"
					// and model "ABC XY 1.6 D" keep "XY 1.6 D", so the summary reads "ABC XY 1.6
					// D" and the description box gets "ABC XY".
					if (bIsMarcaNotEmpty && jsonRes.info.modello.Contains(sMarcaTmp))
					{
						if (m_SearchParams.m_sOriginalDescrModelloFoundByTarga.StartsWith(sMarcaTmp, StringComparison.Ordinal))
							m_SearchParams.m_sOriginalDescrModelloFoundByTarga = m_SearchParams.m_sOriginalDescrModelloFoundByTarga.Substring(sMarcaTmp.Length).TrimStart(" ".ToCharArray());
					}
					sbResText.Append(m_SearchParams.m_sOriginalDescrModelloFoundByTarga);
					sbSearchDescr.Append(this.FirstWord(m_SearchParams.m_sOriginalDescrModelloFoundByTarga));
				}

				descrizioneVeicoloTextBox.Text = sbSearchDescr.ToString();
			}
			
			if (bIsAlimentazioneNotEmpty)
			{
				sbResText.AppendFormat("{0}Alim.: {1};",
					sbResText.Length > 0 ? "; " : string.Empty,
					jsonRes.info.alimentazione);
			}
			if (bIsCilindrataNotEmpty)
			{
				sbResText.AppendFormat("{0}cc: {1};",
					sbResText.Length > 0 ? "; " : string.Empty,
					jsonRes.info.cilindrata);
			}
			if (bIsKWNotEmpty)
			{
				sbResText.AppendFormat("{0}CV: {1};",
					sbResText.Length > 0 ? "; " : string.Empty,
					jsonRes.info.cavalli);
			}
			if (bCompagniaAssicur)
			{
				if (sbResText.Length > 0)
				{
					sbResText.AppendLine();
				}
				
				string sLeftDesc;
				string sLeftDescValue;

				sLeftDesc = "Compagnia: ";
				sLeftDescValue = string.Format("{0}{1}; ", sLeftDesc, jsonRes.info.valnovikzione.compagnia);
				sbResText.Append(sLeftDescValue);

				sLeftDesc = "Scad.Polizza: ";
				sLeftDescValue = string.Format("{0}{1}; ", sLeftDesc, jsonRes.info.valnovikzione.scadenza_polizza);
				sbResText.Append(sLeftDescValue);

				sLeftDesc = "Valnovikto: ";
				sLeftDescValue = string.Format("{0}{1}; ", sLeftDesc, (jsonRes.info.valnovikzione.is_valnovikto == true ? "Si" : "No"));
				sbResText.Append(sLeftDescValue);

				sLeftDesc = "Classe: ";
				sLeftDescValue = string.Format("{0}{1}", sLeftDesc, jsonRes.info.ambientale !=null ? jsonRes.info.ambientale.classe : string.Empty);
				sbResText.Append(sLeftDescValue);
				
				Nullable<DateTime> _ScadPolizza;
				_ScadPolizza = null;
				OxygenTargaWebService.Utility.TryMakeDateTime(jsonRes.info.valnovikzione.scadenza_polizza, ref _ScadPolizza);
				this.ScadPolizza = _ScadPolizza;
				this.Compagnia = jsonRes.info.valnovikzione.compagnia;
			}
			
			this.ResultRicercaBancaDati.SearchResultText = sbResText.ToString();

			// Shorter VINs are not copied into the box.
			if (bIsTelaioNotEmpty)
			{
				if (jsonRes.info.telaio.Length >= 15)
				{
					telaioTextBox.Text = jsonRes.info.telaio;
				}
			}

			Nullable<DateTime> _immatRichiesta;
			_immatRichiesta = null;
			OxygenTargaWebService.Utility.TryMakeDateTime(jsonRes.info.immatricolazione, ref _immatRichiesta);
			this.dataImmatriclazioneDateTimePicker.Value = _immatRichiesta;
			
			// A fuel whose name equals the web-service text, ignoring case, is checked and
			// switches the fuel filter on.
			foreach (TipoAlimentazioneCheck tipoAlimentazioneCheck in tipiAlimentazione)
			{
				if (string.Compare(jsonRes.info.alimentazione, tipoAlimentazioneCheck.TipoAlimentazione.Nome, true) == 0)
				{
			        tipoAlimentazioneCheck.Checked = true;
					this.FiltriRicercaBancaDati.IsFiltroAlimentazioneChecked = true;
					this.SetSelectedItemComboAlimentazione(tipoAlimentazioneCheck);
					break;
			    }
			}
			
			// Example: 1598 sets LowerValue to 1573 and HigherValue to 1623; a non-numeric value
			// sets nothing.
			if (bIsCilindrataNotEmpty)
			{
				double newCilindrata;
				if (double.TryParse(jsonRes.info.cilindrata, out newCilindrata))
				{
					double higherValue, lowerValue;
					higherValue = newCilindrata - 25;
					lowerValue = newCilindrata + 25;
					this.cilindrataRangeSlider.HigherValue = lowerValue;
					this.cilindrataRangeSlider.LowerValue = higherValue;
					this.FiltriRicercaBancaDati.IsFiltroCilindrataChecked = true;
				}
			}
			
			// Example: 81 kW sets the power range to 76 through 86.
			if (bIsKWNotEmpty)
			{
				double newKW;
				if (double.TryParse(jsonRes.info.kilowatt, out newKW))
				{
					double higherValue, lowerValue;
					higherValue = newKW - 5;
					lowerValue = newKW + 5;
					this.potenzaRangeSlider.HigherValue = lowerValue;
					this.potenzaRangeSlider.LowerValue = higherValue;
					this.FiltriRicercaBancaDati.IsFiltroPotenzaChecked = true;
				}
			}

			// Ends the clearing started by ResetAllFilters(true) so that SearchVehicles will run;
			// OK becomes the default button for accepting the result.
			ClearingFilters = false;
			okButton.IsDefault = true;
			SearchVehicles();

		}

		private void CHK_ONOFF_FILTRO_DESCR_Checked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		private void CHK_ONOFF_FILTRO_DESCR_Unchecked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}

		private void CHK_ONOFF_FILTRO_TELAIO_Checked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		private void CHK_ONOFF_FILTRO_TELAIO_Unchecked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}

		private void CHK_ONOFF_FILTRO_DTIMMAT_Checked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		private void CHK_ONOFF_FILTRO_DTIMMAT_Unchecked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}

		private void CHK_ONOFF_FILTRO_ALIMENTAZIONE_Checked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				//seleziono il tipo alimentazione nella combo
				SetSelectedItemComboAlimentazione();

				SearchVehicles();
			}
		}
		/// <summary>
		/// These three Unchecked handlers also return while filters are being cleared or a plate
		/// search is adjusting, so bulk unchecking does not start searches of its own.
		/// </summary>
		private void CHK_ONOFF_FILTRO_ALIMENTAZIONE_Unchecked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (ClearingFilters) return;
			if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso) return;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}

		private void CHK_ONOFF_FILTRO_CILINDRATA_Checked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		private void CHK_ONOFF_FILTRO_CILINDRATA_Unchecked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (ClearingFilters) return;
			if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso) return;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}

		private void CHK_ONOFF_FILTRO_POTENZA_Checked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}
		private void CHK_ONOFF_FILTRO_POTENZA_Unchecked(object sender, RoutedEventArgs e)
		{
			if (immediateVehicleSearchCheckBox == null) return; //prevent double refresh while loading

			if (ClearingFilters) return;
			if (this.FiltriRicercaBancaDati.IsRicercaPerTargaInCorso) return;

			if (immediateVehicleSearchCheckBox.IsChecked.GetValueOrDefault())
			{
				SearchVehicles();
			}
		}

		/// <summary>
		/// Selects ITEM in the fuel combo when it is given and checked, otherwise the first checked
		/// item in the combo's source; nothing changes when no item is checked or the combo has no
		/// source.
		/// </summary>
		private void SetSelectedItemComboAlimentazione(TipoAlimentazioneCheck ITEM=null)
		{
			if (CBOX_TIPI_ALIMENTAZIONE.ItemsSource == null) return;

			if (ITEM != null && ITEM.Checked)
			{
				this.CBOX_TIPI_ALIMENTAZIONE.SelectedItem = ITEM;
				return;
			}

			foreach (object item in this.CBOX_TIPI_ALIMENTAZIONE.ItemsSource)
			{
				var elem = item as TipoAlimentazioneCheck;
				if (elem == null) continue;
				
				if (elem.Checked)
				{
					this.CBOX_TIPI_ALIMENTAZIONE.SelectedItem = elem;
					return;
				}
			}
		}
    }
}
