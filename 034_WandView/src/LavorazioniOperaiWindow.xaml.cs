/*
 * Builds a live table of every non-deleted worker's state for the day and shows it in the
 * lavorazioniOperai grid, sorted by the state text. Only mode 1 fills anything. Window_Loaded and
 * the refresh button call InitCtrls for the timestamp and then LoadLavorazioniOperai. That method
 * reads the worker list through the Entity Framework context and, for each worker, runs several
 * plain SQL queries on the ore_badge punch table through the shared sqlConnection field. Each load
 * creates that field again, so the query helpers must only run after LoadLavorazioniOperai has set
 * it. In every query "today" is the database server's date from GETDATE().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using WandModel;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity;

namespace WandView
{
	/// <summary>
	/// Logica di interazione per LavorazioniOperaiWindow.xaml
	/// </summary>
	public partial class LavorazioniOperaiWindow : Window
	{
		/// <summary>
		/// Only the value 1 makes the window set its texts and load data; any other value leaves
		/// the grid empty.
		/// </summary>
		public int mode { get; set; }
		/// <summary>
		/// Read as a connection string by LoadLavorazioniOperai. The constructors without this
		/// argument leave it null, so it must be assigned before a mode-1 window loads; otherwise
		/// loading fails and the error is shown in a message box.
		/// </summary>
		public string databaseConnection { get; set; }

		/// <summary>
		/// Created by each LoadLavorazioniOperai call and reused by every query helper, each of
		/// which opens it when closed and closes it after reading.
		/// </summary>
		private SqlConnection sqlConnection;
					
		private WandEfEntities wandEntities;

		/// <summary>
		/// Rows shown by the grid. LoadLavorazioniOperai clears and refills it with one row per job
		/// found for a busy worker, or a single row for any other worker.
		/// </summary>
		public List<InfoDataTableLavorazioniOperaio> InfoLavorazioni = new List<InfoDataTableLavorazioniOperaio>();

		public LavorazioniOperaiWindow()
		{
			this.InitializeComponent();
		}

		public LavorazioniOperaiWindow(int mode)
		{
			this.InitializeComponent();
			this.mode = mode;
		}

		public LavorazioniOperaiWindow(string databaseConnection)
		{
			this.InitializeComponent();
			this.databaseConnection = databaseConnection;
		}

		public LavorazioniOperaiWindow(string databaseConnection, int mode)
		{
			this.InitializeComponent();
			this.databaseConnection = databaseConnection;
			this.mode = mode;
		}
		/// <summary>
		/// Any exception from setting the texts or loading the data is shown in a message box, and
		/// the grid is then left without a source.
		/// </summary>
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				InitCtrls();

				if (mode == 1)
				{
					LoadLavorazioniOperai();
					// Ordering by the state text puts workers with the same state next to each
					// other.
					this.lavorazioniOperai.ItemsSource = InfoLavorazioni.OrderBy(x => x.statoOperaio);
				}
			}
			catch (Exception ex) {
				MessageBox.Show(string.Format("Si sono verificati degli errori durante il caricamento dei dati: {0}", ex.Message));
			}
			
		}

		private void InitCtrls()
		{
			if (mode == 1)
			{
				this.intro.Text = "Elenco delle lavorazioni degli addetti in tempo reale, aggiornato alle ore:";
				// Keeps hours and minutes and zeroes the seconds, so at 14:37:52 the text reads
				// 14:37:00.
				this.oraAggiornamento.Text = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0).ToString();
			}
		}

		/// <summary>
		/// Refresh in mode 1: stamps the new time, reloads the rows and rebinds the grid; on a load
		/// error the grid keeps its previous source.
		/// </summary>
		private void Button_Click(object sender, RoutedEventArgs e)
		{
			if (mode == 1)
			{
				InitCtrls();

				// As in Window_Loaded a database error here is reported to the user and the
				// grid is left as it is.
				try
				{
					LoadLavorazioniOperai();
				}
				catch (Exception ex)
				{
					MessageBox.Show(string.Format("Si sono verificati degli errori durante il caricamento dei dati: {0}", ex.Message));
					return;
				}
				// WPF throws on Items.Clear while ItemsSource is in use, so the source is detached
				// first.
				this.lavorazioniOperai.ItemsSource = null;
				this.lavorazioniOperai.Items.Clear();

				// A new ordered sequence over the refilled list is bound, so the grid reads the
				// rows again.
				this.lavorazioniOperai.ItemsSource = InfoLavorazioni.OrderBy(x => x.statoOperaio);
			}
			
		}

		/// <summary>
		/// Controlla se l'operaio risulta impegnato a lavorare da almeno una mattinata
		/// Torna false se lavora nel pomeriggio di del giorno precedente
		/// </summary>
		private bool ExistsOreAziendaInLav(int opeCod)
		{
			string causaleTimbraturaInizioLavoroValue = InfoDataTableLavorazioniOperaio.causaleTimbraturaInizioLavoroValue.ToString();
			string mansioneAziendaAttivitaValue = InfoDataTableLavorazioniOperaio.mansioneAziendaAttivitaValue.ToString();

			int itemCount = 0;

			SqlCommand sqlCommand = new SqlCommand();
			// Counts today's open punches (start set, end NULL) of this worker with the work-start
			// cause, state 0, no document number (0 or NULL) and the company-activity task. The
			// day is matched by comparing the year, month and day of bad_inizio with the server's
			// GETDATE().
			string sqlQueryString = @"
				SELECT COUNT(*) as itemCount
				  FROM ore_badge
				 WHERE ope_cod = @opeCod
					AND bad_inizio IS NOT NULL 
					AND bad_fine IS NULL 
					AND bad_causale = @causale
					AND ( doc_numero = 0 OR doc_numero IS NULL )
					AND bad_stato = 0
					AND att_ope_badge_att_cod = @mansione
					AND YEAR(bad_inizio) = YEAR(GETDATE())
					AND MONTH(bad_inizio) = MONTH(GETDATE())
					AND DAY(bad_inizio) = DAY(GETDATE())
			";

			sqlCommand.CommandText = sqlQueryString;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.AddWithValue("@opeCod", opeCod);
			sqlCommand.Parameters.AddWithValue("@causale", causaleTimbraturaInizioLavoroValue);
			sqlCommand.Parameters.AddWithValue("@mansione", mansioneAziendaAttivitaValue);
			sqlCommand.Connection = sqlConnection;

			// Opening only when closed lets the same connection object serve several helpers in a
			// row, each of which closes it again before returning.
			if (sqlConnection.State != ConnectionState.Open)
			{
				sqlConnection.Open();
			}
				
			SqlDataReader reader = sqlCommand.ExecuteReader();

			if (reader.HasRows)
			{
				// COUNT(*) yields exactly one row, so the loop stops once that value parses; if
				// parsing failed the count stays 0 and the method returns false.
				while (reader.Read())
				{
					if (Int32.TryParse(reader["itemCount"].ToString(), out itemCount))
					{
						break;
					}

				}
			}

			reader.Close();

			// Closing here means the next helper reopens the connection, so each query costs one
			// open and one close.
			sqlConnection.Close();

			return itemCount > 0;
		}

		/// <summary>
		/// Uses the same filter as ExistsOreAziendaInLav but returns the details of the matching
		/// punch, marked as busy on company activity. With no match it returns null; with several
		/// matches only the last row read is kept.
		/// </summary>
		private InfoDataTableLavorazioniOperaio GetInformationOreAziendaInLav(int opeCod)
		{
			string causaleTimbraturaInizioLavoroValue = InfoDataTableLavorazioniOperaio.causaleTimbraturaInizioLavoroValue.ToString();
			string mansioneAziendaAttivitaValue = InfoDataTableLavorazioniOperaio.mansioneAziendaAttivitaValue.ToString();

			InfoDataTableLavorazioniOperaio infoDataTableLavorazioniOperaio = null;

			SqlCommand sqlCommand = new SqlCommand();
			// The LEFT JOINs keep punches that have no document, pratica or vehicle. Their vehicle
			// columns come back NULL and become empty strings in GetInfoLavorazioneFromDataReader,
			// because DBNull converts to an empty string.
			string sqlQueryString = @"
				SELECT --operai.ope_nome as nominativoOperaio, 
				    DATEPART(hour, bad_inizio) as oraInizio,
						DATEPART(minute, bad_inizio) as minutiInizio,
						veicoli.vei_targa as targaVeicolo, 
						veicoli.vei_descr as descrVeicolo, 
						attivita_operai.att_ope_descr as ettivitaOperaio
					FROM ore_badge
						INNER JOIN operai on ore_badge.ope_cod = operai.ope_cod
						INNER JOIN attivita_operai on ore_badge.att_ope_badge_att_cod = attivita_operai.att_ope_badge_att_cod
						LEFT JOIN documenti on YEAR(documenti.doc_data) = ore_badge.doc_anno AND documenti.doc_numero = ore_badge.doc_numero
						LEFT JOIN pratiche on documenti.pra_cod = pratiche.pra_cod 
						LEFT JOIN veicoli on pratiche.vei_cod = veicoli.vei_cod
				 WHERE ore_badge.ope_cod = @opeCod
					AND bad_inizio IS NOT NULL 
					AND bad_fine IS NULL 
					AND bad_causale = @causale
					AND ( ore_badge.doc_numero = 0 OR ore_badge.doc_numero IS NULL )
					AND bad_stato = 0
					AND ore_badge.att_ope_badge_att_cod = @mansione
					AND YEAR(bad_inizio) = YEAR(GETDATE())
					AND MONTH(bad_inizio) = MONTH(GETDATE())
					AND DAY(bad_inizio) = DAY(GETDATE())
			";

			sqlCommand.CommandText = sqlQueryString;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.AddWithValue("@opeCod", opeCod);
			sqlCommand.Parameters.AddWithValue("@causale", causaleTimbraturaInizioLavoroValue);
			sqlCommand.Parameters.AddWithValue("@mansione", mansioneAziendaAttivitaValue);
			sqlCommand.Connection = sqlConnection;

			if (sqlConnection.State != ConnectionState.Open)
			{
				sqlConnection.Open();
			}

			SqlDataReader reader = sqlCommand.ExecuteReader();

			if (reader.HasRows)
			{
				while (reader.Read())
				{
					infoDataTableLavorazioniOperaio = GetInfoLavorazioneFromDataReader(reader);
					
					// The reader mapping does not set a state, so it is filled in here.
					infoDataTableLavorazioniOperaio.statoOperaio = InfoDataTableLavorazioniOperaio.statoOccupatoAziendaDescr;
				}
			}

			reader.Close();

			sqlConnection.Close();

			return infoDataTableLavorazioniOperaio;
		}


		/// <summary>
		/// Maps one row of either detail query into a new row object. The reader must expose the
		/// columns ettivitaOperaio, descrVeicolo, minutiInizio, oraInizio and targaVeicolo.
		/// </summary>
		private InfoDataTableLavorazioniOperaio GetInfoLavorazioneFromDataReader(SqlDataReader reader)
		{
			InfoDataTableLavorazioniOperaio result = new InfoDataTableLavorazioniOperaio();

			result.attivitaLavorazione = reader["ettivitaOperaio"].ToString();
			result.descrVeicoloLavorazione = reader["descrVeicolo"].ToString();

			// Both values come from DATEPART on bad_inizio, which both queries require to be
			// non-NULL, so Convert.ToInt32 receives a number; a start at 07:45 gives hour 7 and
			// minutes 45.
			result.SetMinutiInizioLavorazione(Convert.ToInt32(reader["minutiInizio"]));
			result.SetOraInizioLavorazione(Convert.ToInt32(reader["oraInizio"]));
			
			result.targaVeicoloLavorazione = reader["targaVeicolo"].ToString();

			return result;
		}
		/// <summary>
		/// Same open-punch count as ExistsOreAziendaInLav but without the document and task
		/// conditions, so any open work start of this worker today makes it true.
		/// </summary>
		private bool ExistsSoloInizioLavoro(int opeCod)
		{
			string causaleTimbraturaInizioLavoroValue = InfoDataTableLavorazioniOperaio.causaleTimbraturaInizioLavoroValue.ToString();

			int itemCount = 0;

			SqlCommand sqlCommand = new SqlCommand();
			string sqlQueryString = @"
				SELECT COUNT(*) as itemCount FROM ore_badge
				WHERE bad_inizio IS NOT NULL
				AND bad_fine IS NULL
				AND bad_causale = @causale
				AND ore_badge.ope_cod = @opeCod
				AND bad_stato = 0
				AND YEAR(bad_inizio) = YEAR(GETDATE())
				AND MONTH(bad_inizio) = MONTH(GETDATE())
				AND DAY(bad_inizio) = DAY(GETDATE())
			";

			sqlCommand.CommandText = sqlQueryString;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.AddWithValue("@opeCod", opeCod);
			sqlCommand.Parameters.AddWithValue("@causale", causaleTimbraturaInizioLavoroValue);
			sqlCommand.Connection = sqlConnection;

			if (sqlConnection.State != ConnectionState.Open)
			{
				sqlConnection.Open();
			}

			SqlDataReader reader = sqlCommand.ExecuteReader();

			if (reader.HasRows)
			{
				while (reader.Read())
				{
					if (Int32.TryParse(reader["itemCount"].ToString(), out itemCount))
					{
						break;
					}
				}
			}

			reader.Close();

			sqlConnection.Close();

			return itemCount > 0;
		}

		/// <summary>
		/// Returns one busy row for each of today's open work starts that links through documenti
		/// and pratiche to a vehicle. The INNER JOINs and the doc_tipo condition drop every other
		/// punch, so the list can be empty even when ExistsSoloInizioLavoro is true.
		/// </summary>
		private List<InfoDataTableLavorazioniOperaio> GetInformationSoloInizioLavoro(int opeCod)
		{
			List<InfoDataTableLavorazioniOperaio> infoLavorazioni = new List<InfoDataTableLavorazioniOperaio>();

			string causaleTimbraturaInizioLavoroValue = InfoDataTableLavorazioniOperaio.causaleTimbraturaInizioLavoroValue.ToString();

			SqlCommand sqlCommand = new SqlCommand();
			string sqlQueryString = @"
				SELECT --operai.ope_nome as nominativoOperaio, 
				DATEPART(hour, bad_inizio) as oraInizio,
				DATEPART(minute, bad_inizio) as minutiInizio,
				veicoli.vei_targa as targaVeicolo, 
				veicoli.vei_descr as descrVeicolo, 
				attivita_operai.att_ope_descr as ettivitaOperaio
			FROM ore_badge
				INNER JOIN operai on ore_badge.ope_cod = operai.ope_cod
				INNER JOIN attivita_operai on ore_badge.att_ope_badge_att_cod = attivita_operai.att_ope_badge_att_cod
				INNER JOIN documenti on YEAR(documenti.doc_data) = ore_badge.doc_anno AND documenti.doc_numero = ore_badge.doc_numero
				INNER JOIN pratiche on documenti.pra_cod = pratiche.pra_cod 
				INNER JOIN veicoli on pratiche.vei_cod = veicoli.vei_cod
			WHERE bad_inizio IS NOT NULL
				AND bad_fine IS NULL
				AND bad_causale = @causale
				AND ore_badge.ope_cod = @opeCod
				AND bad_stato = 0
				AND YEAR(bad_inizio) = YEAR(GETDATE())
				AND MONTH(bad_inizio) = MONTH(GETDATE())
				AND DAY(bad_inizio) = DAY(GETDATE())
				AND doc_tipo = 104
			";

			sqlCommand.CommandText = sqlQueryString;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.AddWithValue("@opeCod", opeCod);
			sqlCommand.Parameters.AddWithValue("@causale", causaleTimbraturaInizioLavoroValue);
			sqlCommand.Connection = sqlConnection;

			if (sqlConnection.State != ConnectionState.Open)
			{
				sqlConnection.Open();
			}

			SqlDataReader reader = sqlCommand.ExecuteReader();

			if (reader.HasRows)
			{
				while (reader.Read())
				{
					InfoDataTableLavorazioniOperaio infoDataTableLavorazioniOperaio = GetInfoLavorazioneFromDataReader(reader);
					infoDataTableLavorazioniOperaio.statoOperaio = InfoDataTableLavorazioniOperaio.statoOccupatoDescr;

					infoLavorazioni.Add(infoDataTableLavorazioniOperaio);

				}
			}

			reader.Close();

			sqlConnection.Close();

			return infoLavorazioni;
		}

		/// <summary>
		/// Returns the start time of the worker's latest open entry punch of today (entry cause, no
		/// end, state 0), or null when there is none. LoadLavorazioniOperai treats a non-null
		/// result as the worker being clocked in.
		/// </summary>
		private DateTime? GetDataEntrataSenzaUscita(int opeCod)
		{
			string causaleTimbraturaEntrataValue = InfoDataTableLavorazioniOperaio.causaleTimbraturaEntrataValue.ToString();

			DateTime? dataOraEntrata;
			dataOraEntrata = null;

			SqlCommand sqlCommand = new SqlCommand();
			string sqlQueryString = @"
				SELECT TOP 1 bad_inizio, bad_fine 
					FROM ore_badge
				 WHERE ope_cod = @opeCod
					AND bad_causale = @causale
					AND bad_inizio IS NOT NULL
					AND bad_fine IS NULL
					AND YEAR(bad_inizio) = YEAR(GETDATE())
					AND MONTH(bad_inizio) = MONTH(GETDATE())
					AND DAY(bad_inizio) = DAY(GETDATE())
					AND bad_stato = 0
				 ORDER BY bad_inizio DESC
			";


			sqlCommand.CommandText = sqlQueryString;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.AddWithValue("@opeCod", opeCod);
			sqlCommand.Parameters.AddWithValue("@causale", causaleTimbraturaEntrataValue);
			sqlCommand.Connection = sqlConnection;

			if (sqlConnection.State != ConnectionState.Open)
			{
				sqlConnection.Open();
			}

			SqlDataReader reader = sqlCommand.ExecuteReader();

			if (reader.HasRows)
			{
				while (reader.Read())
				{
					if (reader["bad_fine"] == null)
					{
						dataOraEntrata = null;
					}
					else
					{
						dataOraEntrata = Convert.ToDateTime(reader["bad_inizio"]);
					}
				}
			}

			reader.Close();

			sqlConnection.Close();

			return dataOraEntrata;
		}

		/// <summary>
		/// Returns the worker's ope_nome, or an empty string when the code has no row in operai.
		/// </summary>
		private string GetNominativoOperaio(int opeCod)
		{
			string nominativoOperaio = "";

			SqlCommand sqlCommand = new SqlCommand();
			string sqlQueryString = @"
				SELECT ope_nome
					FROM operai
				 WHERE ope_cod = @opeCod
			";

			sqlCommand.CommandText = sqlQueryString;
			sqlCommand.CommandType = CommandType.Text;
			sqlCommand.Parameters.AddWithValue("@opeCod", opeCod);
			sqlCommand.Connection = sqlConnection;

			if (sqlConnection.State != ConnectionState.Open)
			{
				sqlConnection.Open();
			}

			SqlDataReader reader = sqlCommand.ExecuteReader();

			if (reader.HasRows)
			{
				while (reader.Read())
				{
					nominativoOperaio = reader["ope_nome"].ToString();
				}
			}

			reader.Close();

			sqlConnection.Close();

			return nominativoOperaio;
		}


		/// <summary>
		/// Rebuilds InfoLavorazioni from scratch. Each worker with FlagCancellato false gets a
		/// state: busy when an open work start exists today, free when only an open entry punch
		/// exists, absent otherwise. A busy worker gets one row per job found by the two detail
		/// queries. Every other worker gets one row carrying the local state, and so does a busy
		/// worker whose jobs are all dropped by those queries' joins, which then shows as busy with
		/// no job details.
		/// </summary>
		private void LoadLavorazioniOperai()
		{
			int opeCod;
			string statoOperaio = "";

			string nominativoOperaio = "";

			InfoLavorazioni.Clear();

			// A new context is created on every load, so entities cached by an earlier load are
			// not reused.
			wandEntities = new WandEfEntities();
			wandEntities.Operai.Load();

			// "Provider=SQLOLEDB;" is 18 characters long and Remove drops the first 18, so the
			// token must start the string for the rest to work as a SqlClient connection string.
			if (databaseConnection.IndexOf("Provider=SQLOLEDB;") != -1)
			{
				sqlConnection = new SqlConnection(databaseConnection.Remove(0, 18));
			}
			else
			{
				sqlConnection = new SqlConnection(databaseConnection);
			}
			
			foreach (Operaio operaio in wandEntities.Operai.Where(x => x.FlagCancellato == false))
			{
				opeCod = operaio.Cod;
				statoOperaio = InfoDataTableLavorazioniOperaio.statoAssenteDescr;

				//Indica l'orario inserito in timbratura
				DateTime? dataOraEntrata = null;
				nominativoOperaio = "";

				InfoDataTableLavorazioniOperaio infoDataTableLavorazioniOperaio = null;
				List<InfoDataTableLavorazioniOperaio> infoLavorazioni = new List<InfoDataTableLavorazioniOperaio>();

				// Entry time and name are fetched before the state checks because both are copied
				// onto every row this worker produces.
				dataOraEntrata = GetDataEntrataSenzaUscita(opeCod);

				nominativoOperaio = GetNominativoOperaio(opeCod);

				// The busy check comes first, so a worker with an open work start counts as busy
				// even without an open entry punch.
				if (ExistsSoloInizioLavoro(opeCod) || ExistsOreAziendaInLav(opeCod))
				{
					statoOperaio = InfoDataTableLavorazioniOperaio.statoOccupatoDescr;
					infoLavorazioni = GetInformationSoloInizioLavoro(opeCod);

					infoDataTableLavorazioniOperaio = GetInformationOreAziendaInLav(opeCod);

					if (infoDataTableLavorazioniOperaio != null)
					{
						infoLavorazioni.Add(infoDataTableLavorazioniOperaio);
					}
				}
				else if (dataOraEntrata != null)
				{
					//Se non ci sono timbrature di inizio lavori, e va lavoro
					statoOperaio = InfoDataTableLavorazioniOperaio.statoLiberoDescr;

				}
				else
				{
					statoOperaio = InfoDataTableLavorazioniOperaio.statoAssenteDescr;
				}

				// Rows from the detail queries keep the state set there (busy, or busy on company
				// activity) rather than the local statoOperaio.
				if (infoLavorazioni.Count > 0)
				{
					foreach (var infoLavorazione in infoLavorazioni)
					{
						if(dataOraEntrata != null)
						{
							// Seconds are dropped, so an entry at 08:05:42 shows as 08:05:00.
							infoLavorazione.dataEntrata = new TimeSpan(dataOraEntrata.Value.Hour, dataOraEntrata.Value.Minute, 0);
						}

						infoLavorazione.nominativoOperaio = nominativoOperaio;
						infoLavorazione.initValori();

						InfoLavorazioni.Add(infoLavorazione);
					}
				}
				else
				{
					// Always null here, since a non-null detail row would already have been added
					// to infoLavorazioni; a fresh row is created for the worker.
					if (infoDataTableLavorazioniOperaio == null)
					{
						infoDataTableLavorazioniOperaio = new InfoDataTableLavorazioniOperaio();
					}

					if (dataOraEntrata != null)
					{
						infoDataTableLavorazioniOperaio.dataEntrata = new TimeSpan(dataOraEntrata.Value.Hour, dataOraEntrata.Value.Minute, 0);
					}
					
					infoDataTableLavorazioniOperaio.nominativoOperaio = nominativoOperaio;
					infoDataTableLavorazioniOperaio.statoOperaio = statoOperaio;

					infoDataTableLavorazioniOperaio.initValori();

					InfoLavorazioni.Add(infoDataTableLavorazioniOperaio);
				}
				
			}
		}

		private void Button_Click_1(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void lavorazioniOperai_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{

		}
	}
}
