/*
 * Lets the user filter documents by number, series, date range and type, then create XML files,
 * send generated documents, or refresh the status of documents still in progress. Each button
 * handler first copies the controls into the seven filter fields with getFilterValues, checks the
 * ranges with checkQueryParameters, and then queries. Predicate builds the shared LinqKit filter,
 * and query and queryDocumentsToRefreshStatus each add a state condition before running it on the
 * entities context. Window_Loaded reads the e-invoicing parameters to label or disable the send
 * button, then ControlsSetup sets which buttons are enabled from license checks.
 */
using FeWsClientFactory;
using FeWsClientInterface;
using FeLib;
using LinqKit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DRAROTEC.License;
using WandModel;

namespace FeApp
{
  /// <summary>
  /// Logica di interazione per MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
    /// <summary>
    /// Filter values shared between getFilterValues and the handlers; null means that bound or
    /// criterion is not applied.
    /// </summary>
    private Nullable<int> fromDocumentNumber = null;
    private Nullable<int> toDocumentNumber = null;
    private Nullable<DateTime> fromDocumentDate = null;
    private Nullable<DateTime> toDocumentDate = null;
    private string fromDocumentSerie = null;
    private string toDocumentSerie = null;
    private Nullable<int> documentType = null;

    /// <summary>
    /// A single context, created in the constructor, serves every query this window runs;
    /// GetParametriFatturazioneElettronica opens its own.
    /// </summary>
    private WandEfEntities entities;

    public MainWindow()
    {
      InitializeComponent();

      entities = new WandEfEntities();
    }

    /// <summary>
    /// When one side is null and the other is blank, or the first is blank and the second is not
    /// null, it returns 0 so checkQueryParameters raises no error; otherwise string.Compare
    /// decides, e.g. ("B","A") gives a positive result.
    /// </summary>
    private int StringCompare(string s1, string s2)
    {
      if (s1 == null && string.IsNullOrWhiteSpace(s2))
      {
        return 0;
      }

      if (string.IsNullOrWhiteSpace(s1) && s2 != null)
      {
        return 0;
      }

      return string.Compare(s1, s2);
    }

    /// <summary>
    /// Collects each violated range on its own line and returns true when there are none; otherwise
    /// it shows one message box and returns false. Equal bounds pass, since only a strictly
    /// reversed pair is an error.
    /// </summary>
    private bool checkQueryParameters(Nullable<int> fromNumber, Nullable<int> toNumber, string fromSerie, string toSerie, Nullable<DateTime> fromDate, Nullable<DateTime> toDate, Nullable<int> documentType)
    {
      StringBuilder sb = new StringBuilder(1000);

      if (fromNumber != null && toNumber != null && toNumber < fromNumber)
      {
        if (sb.Length > 0)
        {
          sb.Append("\r\n");
        }
        sb.Append("\"Da Numero\" deve essere minore di \"A Numero\"");
      }

      if (StringCompare(fromSerie, toSerie) > 0)
      {
        if (sb.Length > 0)
        {
          sb.Append("\r\n");
        }
        sb.Append("\"Da Serie\" deve essere minore di \"A Serie\"");
      }

      if (fromDate != null && toDate != null && toDate < fromDate)
      {
        if (sb.Length > 0)
        {
          sb.Append("\r\n");
        }
        sb.Append("\"Da Data\" deve essere minore di \"A Data\"");
      }

      if (sb.Length == 0)
      {
        return true;
      }

      // Wraps the collected lines in a warning header and a closing notice.
      sb = new StringBuilder().AppendFormat("Attenzione!\n{0}\nNon è possibile continuare!", sb.ToString());
      MessageBox.Show(sb.ToString());

      return false;
    }

    /// <summary>
    /// Empty or non-numeric text makes int.Parse throw, and the catch turns the bound into null; a
    /// parsed 0 also becomes null, so "0" means no limit. Series text is stored as typed, even when
    /// empty.
    /// </summary>
    private void getFilterValues()
    {
      try
      {
        int number = int.Parse(this.fromNumberTextBox.Text);
        this.fromDocumentNumber = number;

        if (this.fromDocumentNumber == 0)
        {
          this.fromDocumentNumber = null;
        }
      }
      catch
      {
        this.fromDocumentNumber = null;
      }

      try
      {
        int number = int.Parse(this.toNumberTextBox.Text);
        this.toDocumentNumber = number;
        if (this.toDocumentNumber == 0)
        {
          this.toDocumentNumber = null;
        }
      }
      catch
      {
        this.toDocumentNumber = null;
      }

      this.fromDocumentSerie = fromSerieTextBox.Text;
      this.toDocumentSerie = toSerieTextBox.Text;

      this.fromDocumentDate = this.fromDateDatePicker.SelectedDate;
      this.toDocumentDate = this.toDateDatePicker.SelectedDate;

      try
      {
        // The selected item's Tag carries the type code, and -1 means all types. If there is no
        // selection or the Tag cannot be parsed, the exception is swallowed and documentType keeps
        // its previous value.
        int type = int.Parse(((ComboBoxItem)this.documentTypeComboBox.SelectedItem).Tag.ToString());
        this.documentType = type;
        if (this.documentType == -1)
        {
          this.documentType = null;
        }
      }
      catch
      {

      }
    }

    /// <summary>
    /// After confirmation and validation, Fe performs both the query and the XML creation. The
    /// message depends on how many ids createXmls returns, and SetDataUltimaModificaPratiche then
    /// runs on all queried documents whatever that count was.
    /// </summary>
    private void createXmlButton_Click(object sender, RoutedEventArgs e)
    {
      if (MessageBox.Show("Confermi la la creazione dei file XML per tutti i documenti che corrispondono ai criteri specificati e che si trovano nello stato \"Iniziale\"?", 
        "Creazione XML Documenti", MessageBoxButton.YesNo) == MessageBoxResult.No)
      {
        return;
      }

      getFilterValues();

      if (!checkQueryParameters(this.fromDocumentNumber, this.toDocumentNumber, this.fromDocumentSerie, this.toDocumentSerie, this.fromDocumentDate, this.toDocumentDate, this.documentType))
      {
        return;
      }

      try
      {
        Fe fe = new Fe();
        FeOptionsCLI feOptionsCLI = new FeOptionsCLI();
        List<Documento> docs = fe.query(this.fromDocumentNumber, this.toDocumentNumber, this.fromDocumentSerie, this.toDocumentSerie, this.fromDocumentDate, this.toDocumentDate, this.documentType);
        if (docs.Count == 0)
        {
          MessageBox.Show("Non ci sono documenti da creare.");
          return;
        }

        List<string> ids = fe.createXmls(docs, true, feOptionsCLI);
        if (ids.Count == 1)
        {
          MessageBox.Show("File xml creato con successo.");
        }
        else if (ids.Count > 1)
        {
          MessageBox.Show("File xml creati con successo.");
        }
        else
        {
          MessageBox.Show("Nessun file xml creato.");
        }

        fe.SetDataUltimaModificaPratiche(docs);
      }
      catch (Exception exc)
      {
        // Builds the error text from the outer message plus each inner message in turn. Because
        // exc is reassigned in the loop, the stack trace shown is the innermost exception's.
        StringBuilder sb = new StringBuilder(2000);
        sb.Append(exc.Message);

        while (exc.InnerException != null)
        {
          exc = exc.InnerException;
          sb.AppendFormat("\n\n{0}", exc.Message);
        }
        sb.AppendFormat("\n\n{0}", exc.StackTrace);

        MessageBox.Show(sb.ToString());
      }
    }

    /// <summary>
    /// Every non-null bound adds one inclusive condition, so with "A" and "C" as series bounds,
    /// series "A", "B" and "C" match. Blank or whitespace series are ignored. Calling And on an
    /// ExpressionStarter updates the starter itself, which is why its return value is discarded
    /// here and in the query methods.
    /// </summary>
    private ExpressionStarter<Documento> Predicate(Nullable<int> fromNumber, Nullable<int> toNumber, string fromSerie, string toSerie, Nullable<DateTime> fromDate, Nullable<DateTime> toDate, Nullable<int> documentType)
    {
      ExpressionStarter<Documento> predicate = PredicateBuilder.New<Documento>();

      if (fromNumber != null)
      {
        predicate.And(d => d.Numero >= fromNumber);
      }

      if (toNumber != null)
      {
        predicate.And(d => d.Numero <= toNumber);
      }

      if (!string.IsNullOrWhiteSpace(fromSerie))
      {
        predicate.And(d => string.Compare(d.NumeroSerie, fromSerie) >= 0);
      }

      if (!string.IsNullOrWhiteSpace(toSerie))
      {
        predicate.And(d => string.Compare(d.NumeroSerie, toSerie) <= 0);
      }

      if (fromDate != null)
      {
        predicate.And(d => d.Data >= fromDate);
      }

      if (toDate != null)
      {
        predicate.And(d => d.Data <= toDate);
      }

      if (documentType != null)
      {
        predicate.And(d => d.SuperTipo == documentType);
      }

      return predicate;
    }

    /// <summary>
    /// Restricts the shared filter to documents in the Generated state. ToList runs the query
    /// immediately on the window's context.
    /// </summary>
    public List<Documento> query(Nullable<int> fromNumber, Nullable<int> toNumber, string fromSerie, string toSerie, Nullable<DateTime> fromDate, Nullable<DateTime> toDate, Nullable<int> documentType)
    {
      ExpressionStarter<Documento> predicate = Predicate(fromNumber, toNumber, fromSerie, toSerie, fromDate, toDate, documentType);

      predicate.And(d => d.feXmlStato == XmlState.Generated);

      return entities.Documenti.Where(predicate).ToList();
    }

    /// <summary>
    /// Maps documents to their DocCod values, keeping input order, for the web service calls.
    /// </summary>
    private List<string> DocumentsIds(List<Documento> documents)
    {
      List<string> ids = new List<string>();

      foreach (Documento d in documents)
      {
        ids.Add(d.DocCod);
      }

      return ids;
    }

    /// <summary>
    /// Filter reading and validation sit inside the try, so any failure there is also reported as a
    /// send failure. Only a true result from sendDocuments produces a message; false shows nothing.
    /// </summary>
    private void sendXmlButton_Click(object sender, RoutedEventArgs e)
    {
      if (MessageBox.Show("Confermi l'invio di tutti i documenti che corrispondono ai criteri specificati e che si trovano nello stato di \"Generato\"?",
        "Invio Documenti", MessageBoxButton.YesNo) == MessageBoxResult.No)
      {
        return;
      }

      try
      {
        getFilterValues();

        if (!checkQueryParameters(this.fromDocumentNumber, this.toDocumentNumber, this.fromDocumentSerie, this.toDocumentSerie, this.fromDocumentDate, this.toDocumentDate, this.documentType))
        {
          return;
        }

        List<Documento> documents = query(
          this.fromDocumentNumber,
          this.toDocumentNumber,
          this.fromDocumentSerie,
          this.toDocumentSerie,
          this.fromDocumentDate,
          this.toDocumentDate,
          this.documentType);

        if (documents.Count == 0)
        {
          MessageBox.Show("Nessun documento da inviare.");
          return;
        }

        IFeWebServiceClient feWsClient = Factory.MakeFeWebServiceClient();

        if (feWsClient.sendDocuments(DocumentsIds(documents)))
        {
          MessageBox.Show("Invio terminato con successo");
        }
      }
      catch (Exception exc)
      {
        MessageBox.Show($"Invio documenti fallito: {exc.Message}", "Oltre3D");
      }

    }

    /// <summary>
    /// Drops the Initial and Generated states and the final states listed (accepted, sent and not
    /// accepted for invoices and credit notes, plus Delivered); documents in any other state are
    /// returned for a status refresh.
    /// </summary>
    public List<Documento> queryDocumentsToRefreshStatus(Nullable<int> fromNumber, Nullable<int> toNumber, string fromSerie, string toSerie, Nullable<DateTime> fromDate, Nullable<DateTime> toDate, Nullable<int> documentType)
    {
      ExpressionStarter<Documento> predicate = Predicate(fromNumber, toNumber, fromSerie, toSerie, fromDate, toDate, documentType);

      predicate.And(d => d.feXmlStato != XmlState.Initial && d.feXmlStato != XmlState.Generated);
      predicate.And(d => d.feXmlStato != XmlState.InvoiceAccepted && d.feXmlStato != XmlState.InvoiceSent && d.feXmlStato != XmlState.InvoiceNotAccepted &&
                         d.feXmlStato != XmlState.CreditNoteAccepted && d.feXmlStato != XmlState.CreditNoteSent && d.feXmlStato != XmlState.CreditNoteNotAccepted &&
                         d.feXmlStato != XmlState.Delivered);

      return entities.Documenti.Where(predicate).ToList();

    }

    /// <summary>
    /// Unlike the other two handlers, this one asks for no confirmation. A false result from
    /// refreshDocumentsStatus shows no message, and any exception shows only its top-level message.
    /// </summary>
    private void refreshDocumentsStatusButton_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        getFilterValues();

        if (!checkQueryParameters(this.fromDocumentNumber, this.toDocumentNumber, this.fromDocumentSerie, this.toDocumentSerie, this.fromDocumentDate, this.toDocumentDate, this.documentType))
        {
          return;
        }

        List<Documento> documents = queryDocumentsToRefreshStatus(
          this.fromDocumentNumber,
          this.toDocumentNumber,
          this.fromDocumentSerie,
          this.toDocumentSerie,
          this.fromDocumentDate,
          this.toDocumentDate,
          this.documentType);

        if (documents.Count == 0)
        {
          MessageBox.Show("Nessun documento aggiornare.");
          return;
        }

        IFeWebServiceClient feWsClient = Factory.MakeFeWebServiceClient();

        if (feWsClient.refreshDocumentsStatus(DocumentsIds(documents)))
        {
          MessageBox.Show("Aggiornamento terminato con successo");
        }
      }
      catch (Exception exc)
      {
        MessageBox.Show(exc.Message);
      }
    }

    /// <summary>
    /// Reads every parameter row and returns the first. An empty table raises
    /// FeWsClientFactoryException, and query errors propagate to the caller.
    /// </summary>
    private static ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
    {
      ParametriFatturazioneElettronica parametri = null;

      List<ParametriFatturazioneElettronica> list;
      WandEfEntities entities = new WandEfEntities();

      try
      {
        list = entities.ParametriFatturazioneElettronicas.ToList();
      }
      catch (Exception exc)
      {
        throw exc;
      }

      if (list.Count > 0)
      {
        parametri = list.First();
      }
      else if (list.Count == 0)
      {
        throw new FeWsClientFactoryException("Parametri fatturazione elettronica non compilati.");
      }

      return parametri;
    }

    /// <summary>
    /// Nothing here catches exceptions, so a missing parameter row or an unrecognized tipoInvio
    /// code ends the method before ControlsSetup runs. Each known code sets the send button's label
    /// or disables it.
    /// </summary>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      ParametriFatturazioneElettronica parametri = GetParametriFatturazioneElettronica();

      if (parametri.tipoInvio == TipoInvioFE.tipoInvioFullPackCod)
      {
        this.sendXmlButton.Content = "2 - Invia XML";
      }
      else if (parametri.tipoInvio == TipoInvioFE.tipoInvioPridaRoCod)
      {
        this.sendXmlButton.Content = "2 - Carica su PridaRo";
      }
      else if (parametri.tipoInvio == TipoInvioFE.tipoInvioNessunoCod)
      {
        this.sendXmlButton.IsEnabled = false;
      }
      else
      {
        throw new FeWsClientFactoryException("Tipo invio fatture elettroniche impostato non correttamente o non valido.");
      }

      ControlsSetup();
    }

    /// <summary>
    /// Both flags start false, so any license exception leaves both buttons disabled after the
    /// warnings. A LicenseException shows its own message, and any other exception shows its full
    /// chain of inner messages. The final assignments replace whatever enabled state Window_Loaded
    /// gave the send button. The refresh button is not touched.
    /// </summary>
    private void ControlsSetup()
    {
      bool bCreationEnabled = false;
      bool bSendingEnabled = false;

      try
      {
        bCreationEnabled = LicenseController.FatturazioneElettronicaXmlCreationEnabled();
        bSendingEnabled = LicenseController.FatturazioneElettronicaXmlSendingEnabled();
      }
      catch (LicenseException e)
      {
        MessageBox.Show(e.Message, App.Caption, MessageBoxButton.OK, MessageBoxImage.Warning);
        MessageBox.Show("Non è possibile abilitare le funzionalità.", App.Caption, MessageBoxButton.OK, MessageBoxImage.Warning);
      }
      catch (Exception e)
      {
        StringBuilder sb = null;

        while (e != null)
        {
          if (sb == null)
          {
            sb = new StringBuilder();
            sb.Append("Riscontrati problemi nella lettura della licenza. Motivo:\n");
          }
          else
          {
            sb.Append("\n");
          }
          sb.Append(e.Message);

          e = e.InnerException;
        }

        MessageBox.Show(sb.ToString(), App.Caption, MessageBoxButton.OK, MessageBoxImage.Warning);
        MessageBox.Show("Non è stato possibile abilitare le funzionalità.", App.Caption, MessageBoxButton.OK, MessageBoxImage.Warning);
      }

      createXmlButton.IsEnabled = bCreationEnabled;
      this.sendXmlButton.IsEnabled = bSendingEnabled;
    }
  }
}
