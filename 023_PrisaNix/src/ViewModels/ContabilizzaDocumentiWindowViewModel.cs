/*
 * Posts accounting entries for a filtered range of documents by calling a SQL Server stored
 * procedure. The filter properties hold document type, number range, series range and date range.
 * Each constructor fills them in its own way and then calls CommonConstuctor, which creates the
 * command and the EF context. The Contabilizza command opens its own connection with that
 * context's connection string and passes the filters as parameters. It reads back how many
 * documents were posted and how many were skipped, and shows the result or the exception message
 * in a message box.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows;
using System.Data.Entity;
using WandModel;

namespace PrisaNix.ViewModels
{
    public class ContabilizzaDocumentiWindowViewModel : BaseViewModel
    {
        private int? _daNumeroDocumento;
        public int? daNumeroDocumento
        {
            get
            {
                return _daNumeroDocumento;
            }
            set
            {
                if (_daNumeroDocumento != value)
                {
                    _daNumeroDocumento = value;
                    NotifyPropertyChanged("daNumeroDocumento");
                }
            }
        }

        private int? _aNumeroDocumento;
        public int? aNumeroDocumento
        {
            get
            {
                return _aNumeroDocumento;
            }
            set
            {
                if (_aNumeroDocumento != value)
                {
                    _aNumeroDocumento = value;
                    NotifyPropertyChanged("aNumeroDocumento");
                }
            }
        }

        private string _daSerie;
        public string daSerie
        {
            get
            {
                return _daSerie;
            }
            set
            {
                if (_daSerie != value)
                {
                    _daSerie = value;
                    NotifyPropertyChanged("daSerie");
                }
            }
        }

        private string _aSerie;
        public string aSerie
        {
            get
            {
                return _aSerie;
            }
            set
            {
                if (_aSerie != value)
                {
                    _aSerie = value;
                    NotifyPropertyChanged("aSerie");
                }
            }
        }

        private DateTime? _daDataDocumento;
        public DateTime? daDataDocumento
        {
            get
            {
                return _daDataDocumento;
            }
            set
            {
                if (_daDataDocumento != value)
                {
                    _daDataDocumento = value;
                    NotifyPropertyChanged("daDataDocumento");
                }
            }
        }

        private DateTime? _aDataDocumento;
        public DateTime? aDataDocumento
        {
            get
            {
                return _aDataDocumento;
            }
            set
            {
                if (_aDataDocumento != value)
                {
                    _aDataDocumento = value;
                    NotifyPropertyChanged("aDataDocumento");
                }
            }
        }

        /// <summary>
        /// Tutti is the default, which the parameterless constructor keeps; the filters constructor
        /// derives the type from a one-letter code.
        /// </summary>
        private TipiDocumentiEnum _tipoDocumento = TipiDocumentiEnum.Tutti;
        public TipiDocumentiEnum tipoDocumento
        {
            get
            {
                return _tipoDocumento;
            }
            set
            {
                if (_tipoDocumento != value)
                {
                    _tipoDocumento = value;
                    NotifyPropertyChanged("tipoDocumento");
                }
            }
        }

        /// <summary>
        /// The defaults cover document numbers 0 to 999999999, empty series at both ends, and the
        /// current calendar year from 1 January to 31 December.
        /// </summary>
        public ContabilizzaDocumentiWindowViewModel()
        {
            daNumeroDocumento = 0;
            aNumeroDocumento = 999999999;
            daSerie = "";
            aSerie = "";
            daDataDocumento = new DateTime(DateTime.Now.Year, 1, 1);
            aDataDocumento = new DateTime(DateTime.Now.Year, 12, 31);

            CommonConstuctor();
        }

        /// <summary>
        /// filters must be non-null. Its values are copied as they are, so any null stays null and
        /// reaches the procedure as SQL NULL.
        /// </summary>
        public ContabilizzaDocumentiWindowViewModel(FiltersContabilizzaDocumenti filters)
        {
            this.tipoDocumento = StringToTipoDocumentiEnum(filters.tipoDocumento);
            this.daNumeroDocumento = filters.daNumeroDocumento;
            this.aNumeroDocumento = filters.aNumeroDocumento;
            this.daSerie = filters.daSerieDocumento;
            this.aSerie = filters.aSerieDocumento;
            this.daDataDocumento = filters.daDataDocumento;
            this.aDataDocumento = filters.aDataDocumento;
            CommonConstuctor();
        }

        /// <summary>
        /// Nothing is checked here, so a from value above its to value is passed on unchanged.
        /// </summary>
        public ContabilizzaDocumentiWindowViewModel(TipiDocumentiEnum tipoDocumento, int? daDocumentoNumero, int? aDocumentoNumero, string fromSeries, string toSeries, DateTime? fromDocumentDate, DateTime? toDocumentDate)
        {
            this.tipoDocumento = tipoDocumento;
            this.daNumeroDocumento = daDocumentoNumero;
            this.aNumeroDocumento = aDocumentoNumero;
            this.daSerie = fromSeries;
            this.aSerie = toSeries;
            this.daDataDocumento = fromDocumentDate;
            this.aDataDocumento = toDocumentDate;
            CommonConstuctor();
        }

        /// <summary>
        /// Each view model gets its own context, and only its connection string is read.
        /// </summary>
        private void CommonConstuctor()
        {
            ContabilizzaCommand = new RelayCommand(contabilizzaCommandMethod, contabilizzaCommandCanExecute);
            entities = new WandEfEntities();
        }
        #region commands 

        /// <summary>
        /// The 'Contabilizza' command.
        /// </summary>
        public RelayCommand ContabilizzaCommand { get; private set; }

        /// <summary>
        /// ADO.NET treats a parameter whose Value is null as not supplied, while DBNull.Value sends
        /// SQL NULL. A nullable with no value boxes to null, so an empty daNumeroDocumento or date
        /// also becomes DBNull here.
        /// </summary>
        private object StoredProcedureParameterValue(object value)
        {
            if (value == null)
                return DBNull.Value;
            else
                return value;
        }
        /// <summary>
        /// The command runs synchronously on the calling thread, so the window waits for the
        /// procedure. Any exception from opening the connection, running the procedure or reading
        /// the outputs is caught, and its message is shown in place of the summary.
        /// </summary>
        private void contabilizzaCommandMethod(object parameter)
        {
            
            System.Text.StringBuilder message = new System.Text.StringBuilder(1000);

            try{
                // A separate ADO.NET connection is opened from the EF connection string so the
                // procedure can be called with output parameters. It is disposed when the call
                // ends.
                using (SqlConnection conn = new SqlConnection(entities.Database.Connection.ConnectionString))
                using (var cmd = new SqlCommand("contabilizza_documenti", conn))
                {
                conn.Open();

                cmd.CommandType = CommandType.StoredProcedure;
                // The document type goes as the enum's integer value. @lock_pratiche is always
                // sent as true.
                cmd.Parameters.Add(new SqlParameter("@document_type", System.Data.SqlDbType.Int)).Value = StoredProcedureParameterValue((int)this._tipoDocumento);
                cmd.Parameters.Add(new SqlParameter("@from_document_number", System.Data.SqlDbType.Int)).Value = StoredProcedureParameterValue(this.daNumeroDocumento);
                cmd.Parameters.Add(new SqlParameter("@to_document_number", System.Data.SqlDbType.Int)).Value = StoredProcedureParameterValue(this.aNumeroDocumento);
                cmd.Parameters.Add(new SqlParameter("@from_document_serie", System.Data.SqlDbType.VarChar)).Value = StoredProcedureParameterValue(this.daSerie);
                cmd.Parameters.Add(new SqlParameter("@to_document_serie", System.Data.SqlDbType.VarChar)).Value = StoredProcedureParameterValue(this.aSerie);
                cmd.Parameters.Add(new SqlParameter("@from_document_date", System.Data.SqlDbType.DateTime)).Value = StoredProcedureParameterValue(this.daDataDocumento);
                cmd.Parameters.Add(new SqlParameter("@to_document_date", System.Data.SqlDbType.DateTime)).Value = StoredProcedureParameterValue(this.aDataDocumento);
                cmd.Parameters.Add(new SqlParameter("@lock_pratiche", System.Data.SqlDbType.Bit)).Value = StoredProcedureParameterValue(true);
                // Two output parameters carry the posted count and the skipped count; their values
                // are readable only after ExecuteNonQuery returns.
                SqlParameter paramResult= new SqlParameter("@result", System.Data.SqlDbType.Int);
                paramResult.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramResult);
                SqlParameter paramResultScartati = new SqlParameter("@result_scartati", System.Data.SqlDbType.Int);
                paramResultScartati.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramResultScartati);
                cmd.ExecuteNonQuery();

                message.Append("Contabilizzazione terminata, sono stati:");
                message.AppendFormat("\n- contabilizzati {0} documenti;", paramResult.Value);
                // The skipped-documents line is added only when that count is above zero.
                if (Convert.ToInt32(paramResultScartati.Value)>0)
                    message.AppendFormat("\n- scartati {0} documenti (perchè utilizzati da altro utente).", paramResultScartati.Value);

              
                MessageBox.Show(message.ToString(),"Contabilizzazione Documenti");
                }
            }catch(Exception ex){
                message.Append("Errori durante la contabilizzazione. Motivo:\n");
                message.Append(ex.Message);
                MessageBox.Show(message.ToString(),"Contabilizzazione Documenti");
            }
        }
        private bool contabilizzaCommandCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        WandEfEntities entities ;

        /// <summary>
        /// F, N and C map to Fatture, NoteDiCredito and Corrispettivi; any other value, including
        /// null, lowercase letters or an empty string, gives Tutti.
        /// </summary>
        private TipiDocumentiEnum StringToTipoDocumentiEnum(string tipo){
            if (tipo == "F") return TipiDocumentiEnum.Fatture;
            if (tipo == "N") return TipiDocumentiEnum.NoteDiCredito;
            if (tipo == "C") return TipiDocumentiEnum.Corrispettivi;
            return TipiDocumentiEnum.Tutti;
        }

    }
}
