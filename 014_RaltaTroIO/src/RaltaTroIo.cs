namespace RaltaTroIO
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Text;
    using System.Net.Http;
    using System.Net.Http.Headers;
#if !LOG
#endif

    using System.Configuration;
    using System.Data.EntityClient;
    using System.Data.SqlClient;

    // for serialization/deserialization
    using System.Web.Script.Serialization;
    using System.ComponentModel;

    using vdb = VehiclesDatabaseModel;
    using VdbSubset = System.Tuple<int, string, string>;

    using System.IO;

    public class RaltaTroIo : INotifyPropertyChanged
    {
        private readonly DateTime DataRilascioNuovoOxygenURL = new DateTime(2019, 03, 01);
        WandModel.WandEfEntities oltre3dEntities;
        VehiclesDatabaseModel.VehiclesDatabaseEntities vehiclesDatabaseEntities;// aggiunta per accedere alla bd vetture
        private const string drarotecApiKey = "YOUR_API_KEY";
        private const string OldOxygenApiProtocol = "http";
        private const string OldOxygenApiDomain = "oxygen.ilcarrozziere.it";
        private const string OxygenApiProtocol = "https";
        private const string OxygenApiDomain = "app.raltatro.it";

        private const string demoUsername = "";
        private const string demoPassword = "";

        private List<PraticaOxygen> m_PraticheOxygenLoaded;
        public List<PraticaOxygen> PraticheOxygenLoaded
        {
            get { return m_PraticheOxygenLoaded; }
            set { m_PraticheOxygenLoaded = value; }
        }

        public WandModel.SuperPratica SP { get; set; }

        private List<PreventivoOxygen> m_PreventiviOxygen = new List<PreventivoOxygen>();
        public List<PreventivoOxygen> PreventiviOxygen {
            get { return m_PreventiviOxygen; }
            set { m_PreventiviOxygen = value; }
        }

        private List<ImmagineOxygen> m_ImmaginiOxygen;
        public List<ImmagineOxygen> ImmaginiOxygen {
            get { return m_ImmaginiOxygen; }
            set { m_ImmaginiOxygen = value; }
        }

        private List<DocumentoOxygen> m_DocumentiOxygen;
        public List<DocumentoOxygen> DocumentiOxygen {
            get { return m_DocumentiOxygen; }
            set { m_DocumentiOxygen = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public enum ioStateEnum {
            initiated
        ,inProgress
        ,completed
        ,failed
        ,failedOnUIThread
        ,cancelled
        ,SomePraticheFound
        ,PraticheNotfound
        ,PraticaLocked
        }
        private ioStateEnum _ioState;
        public ioStateEnum ioState {
            get { return _ioState; }
            set
            {
                if (_ioState != value)
                {
                    _ioState = value;
                    NotifyPropertyChanged("ioState");
                }
            }
        }
        private float _completion;
        private int LocalReceiveTotalStep;

        private int totalStep;
        private int currentStep {
            get { return _currentStep; }
            set
            {
                if (_currentStep != value)
                {
                    if (_currentStep == 0 && totalStep > 0 && ioState != ioStateEnum.inProgress)
                    {
                        ioState = ioStateEnum.inProgress;
                    }
                    _currentStep = value;
                    NotifyPropertyChanged("completion");

                    if (_currentStep == totalStep && ioState == ioStateEnum.inProgress)
                    {
                        ioState = ioStateEnum.completed;
                    }
                }
            }
        }
        private int _currentStep;
        public double completion {
            get {
                return (double)currentStep / totalStep;
            }
        }
        public string error { get; set; }

        private string _ApiDomain;
        private string _ApiKey;
        private string _Username;
        private string _Password;

        public RaltaTroIo()
        {
            _ioState = ioStateEnum.initiated;
            _completion = 0.0F;
            totalStep = 0;
            _currentStep = 0;
            oltre3dEntities = new WandModel.WandEfEntities();
            vehiclesDatabaseEntities = new vdb.VehiclesDatabaseEntities();// aggiunta per accedere alla bd vetture
            SP = new WandModel.SuperPratica(oltre3dEntities);
        }

        public RaltaTroIo(string connectionString)
        {
            _ioState = ioStateEnum.initiated;
            _completion = 0.0F;
            totalStep = 0;
            _currentStep = 0;
            oltre3dEntities = new WandModel.WandEfEntities(connectionString);
            vehiclesDatabaseEntities = new vdb.VehiclesDatabaseEntities();// aggiunta per accedere alla bd vetture
            SP = new WandModel.SuperPratica(oltre3dEntities);
        }
        public RaltaTroIo(string connectionString, string bancadatiConnectionString)
        {
            _ioState = ioStateEnum.initiated;
            _completion = 0.0F;
            totalStep = 0;
            _currentStep = 0;
            if (!string.IsNullOrWhiteSpace(connectionString))//attenzione
            {
                oltre3dEntities = new WandModel.WandEfEntities(connectionString);
            }
            else
            {
                oltre3dEntities = new WandModel.WandEfEntities();
            }
            if (!string.IsNullOrWhiteSpace(bancadatiConnectionString))// aggiunta per accedere alla bd vetture
            {
                vehiclesDatabaseEntities = new vdb.VehiclesDatabaseEntities(bancadatiConnectionString);
            }
            else
            {
                vehiclesDatabaseEntities = new vdb.VehiclesDatabaseEntities();
            }
            SP = new WandModel.SuperPratica(oltre3dEntities);
        }

        private string ApiProtocol {
            get {
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.ApiProtocol))
                {
                    if (DateTime.Now >= DataRilascioNuovoOxygenURL)
                    {
                        return OxygenApiProtocol;
                    }
                    return OldOxygenApiProtocol;
                }

                // Only the old Oxygen address moves to the new protocol; another http address stays as set.
                if (Properties.Settings.Default.ApiProtocol == OldOxygenApiProtocol && ApiDomain == OxygenApiDomain)
                {
                    if (DateTime.Now >= DataRilascioNuovoOxygenURL)
                    {
                        return OxygenApiProtocol;
                    }
                }

                return Properties.Settings.Default.ApiProtocol;
            }
            set {
                Properties.Settings.Default.ApiProtocol = value;
            }
        }
        private string ApiDomain {
            get {
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.ApiDomain))
                {
                    if (DateTime.Now >= DataRilascioNuovoOxygenURL)
                    {
                        return OxygenApiDomain;
                    }
                    return OldOxygenApiDomain;
                }

                if (Properties.Settings.Default.ApiDomain == OldOxygenApiDomain)
                {
                    if (DateTime.Now >= DataRilascioNuovoOxygenURL)
                    {
                        return OxygenApiDomain;
                    }
                }

                return Properties.Settings.Default.ApiDomain;
            }
            set {
                Properties.Settings.Default.ApiDomain = value;
            }
        }
        private string ApiKey {
            get {
                return drarotecApiKey;
            }
            set {
            }
        }
        private string Username {
            get {
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.UserName))
                    return demoUsername;
                return Properties.Settings.Default.UserName;
            }
            set {
                Properties.Settings.Default.UserName = value;
            }
        }
        private string Password {
            get {
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Password))
                    return demoPassword;
                return Properties.Settings.Default.Password;
            }
            set {
                Properties.Settings.Default.Password = value;
            }
        }

        private string baseUrl() { return String.Format("{0}://{1}/Api/{2}/{3}/{4}/", ApiProtocol, ApiDomain, ApiKey, Username, Password); }
        private string PraticaInsertUrl()  { return new Uri(new Uri(baseUrl()), "PraticaInsert").ToString(); }
        private string PraticaListUrl(string sTarga, string sAnno)  {
            var url = new Uri(baseUrl());
            var command = string.Format("{0}?P1_Targa={1}&DataInserimentoInizio={2}-01-01&DataInserimentoFine={3}-12-31", "PraticaList", sTarga, sAnno, sAnno);
            url = new Uri(url, command);
            return url.ToString();
        }
        private string PraticaPreventivoListUrl(string sPraticaID) {
            var url = new Uri(baseUrl());
            var command = string.Format("{0}?PraticaID={1}", "PraticaPreventivoList", sPraticaID);
            url = new Uri(url, command);
            return url.ToString();
        }
        private string PraticaImmagineListUrl(string sPraticaID) {
            var url = new Uri(baseUrl());
            var command = string.Format("{0}?PraticaID={1}", "PraticaImmagineList", sPraticaID);
            url = new Uri(url, command);
            return url.ToString();
        }
        private string PraticaDocumentoListUrl(string sPraticaID) {
            var url = new Uri(baseUrl());
            var command = string.Format("{0}?PraticaID={1}", "PraticaDocumentoList", sPraticaID);
            url = new Uri(url, command);
            return url.ToString();
        }
        private string PraticaImmagineAddUrl() { return new Uri(new Uri(baseUrl()), "PraticaImmagineAdd").ToString(); }

        public bool ShowOptionWindow()
        {
            var optionWindow = new OxygenOptionWindow();
            optionWindow.ApiProtocol = ApiProtocol;
            optionWindow.ApiDomain = ApiDomain;
            optionWindow.userName = Username;
            optionWindow.password = Password;
            bool? bRes = optionWindow.ShowDialog();
            if (bRes == false) { return false; }
            Username = optionWindow.userName;
            Password = optionWindow.password;
            ApiDomain = optionWindow.ApiDomain;
            ApiProtocol = optionWindow.ApiProtocol;
            Properties.Settings.Default.Save();
            return true;
        }
        public PraticaSubsetData SelectPraticaOxygen()
        {
            return ShowSelectPraticaOxygenWindow(this.PraticheOxygenLoaded);
        }

        private PraticaSubsetData ShowSelectPraticaOxygenWindow(List<PraticaOxygen> lstPratiche) {
            var selectWindow = new SelectPraticaOxygenWindow(new PraticheOxygen(lstPratiche));
            var bRes = selectWindow.ShowDialog();
            if (bRes == false) { return null; }
            return selectWindow.SelectedPraticaOxygen;
        }


        public bool IsPraticaLocked(string sPraCod)
        {
            bool? bRes = false;

            System.Configuration.ConnectionStringSettingsCollection connectionStrings = null;
            try
            {
                connectionStrings = ConfigurationManager.ConnectionStrings;
            }
            catch (ConfigurationErrorsException)
            {
                return false;
            }
            var entityConnectionStringBuilder = new EntityConnectionStringBuilder(
                connectionStrings["WandEfEntities"].ConnectionString);

            SqlConnection connection = new SqlConnection(entityConnectionStringBuilder.ProviderConnectionString);
            bool bConnectionOpen = false;
            try
            {
                connection.Open();
                bConnectionOpen = true;
                bRes = DRAROTEC.Data.SqlClient.SqlClientUtility.IsPraticaLocked(connection,
                    WandModel.Pratica.GetQueryLockPratica(sPraCod),
                    WandModel.Pratica.GetCursorNamePratica(sPraCod));
            }
            catch (Exception)
            {
            }
            finally
            {
                if (bConnectionOpen == true)
                {
                    if (connection.State == ConnectionState.Open)
                        connection.Close();
                }
            }

            // we are busy
            if(bRes == true)
                this.ioState = ioStateEnum.PraticaLocked;

            return bRes == true ? true : false;
        }
        // non fa distinzione tra pratica inviata e pratica ricevuta
        // in pratica ho dei trascoditificatori tra id pratiche oltre3d e pratiche oxygen
        public bool PraticaOxygenAlreadySentOrReceived(string sPraticaOxygenId, out string sPraCod)
        {
            sPraCod = "";
            try
            {
                var trascodifica = oltre3dEntities.TrascodificheSoftwareEsterni.Where(x =>
                x.SeId == 1 &&
                x.externalId == sPraticaOxygenId &&
                x.tipoTrascodificaId == 1).FirstOrDefault();
                if (trascodifica != null)
                {
                    sPraCod = trascodifica.internalId;
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failedOnUIThread;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                this.error = ex.Message;
            }
            return false;
        }

        public async Task<bool> ReceivePreventivi(int? iID)
        {
            if (iID == null) { return false; }
            bool bRes = false;
            PreventivoListResponse PreventiviListResponse = await ReceivePreventiviFormDataContent(((int)iID).ToString());
            if (PreventiviListResponse != null && PreventiviListResponse.data != null)
            {
                this.PreventiviOxygen = PreventiviListResponse.data;
                ++currentStep;
                this.LocalReceiveTotalStep += PreventiviListResponse.totalCount;
                bRes = true;
            }
            return bRes;
        }
        private async Task<PreventivoListResponse> ReceivePreventiviFormDataContent(string sID)
        {
            PreventivoListResponse PreventivoListResponse = null;
            try
            {
                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response = await httpClient.GetAsync(PraticaPreventivoListUrl(sID));

                PreventivoListResponse = await getPreventivoListResponse(response);
                response = null;
                if (PreventivoListResponse == null || !PreventivoListResponse.success)
                {
                    this.ioState = ioStateEnum.failed;
                    this.error = String.Format("Lettura preventivo Oxygen non avvenuta. Motivo: {0}", PreventivoListResponse?.message);
                }
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::ReceivePreventiviFormDataContent:\n";
                do
                {
                    this.error += ex.Message;
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return PreventivoListResponse;
        }

        public async Task<bool> ReceiveImmagini(int? iID)
        {
            if (iID == null) { return false; }
            bool bRes = false;
            ImmagineListResponse ImmaginiListResponse = await ReceiveImmaginiFormDataContent(((int)iID).ToString());
            if (ImmaginiListResponse != null && ImmaginiListResponse.data != null)
            {
                this.ImmaginiOxygen = ImmaginiListResponse.data;
                ++currentStep;
                this.LocalReceiveTotalStep += ImmaginiListResponse.totalCount;
                bRes = true;
            }
            return bRes;
        }
        private async Task<ImmagineListResponse> ReceiveImmaginiFormDataContent(string sID)
        {
            ImmagineListResponse ListResponse = null;
            try
            {
                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response = await httpClient.GetAsync(PraticaImmagineListUrl(sID));
                ListResponse = await getImmagineListResponse(response);
                response = null;// hope to gc
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::ReceiveImmaginiFormDataContent:\n";
                do
                {
                    this.error += ex.Message;
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return ListResponse;
        }
        private async Task<ImmagineListResponse> getImmagineListResponse(HttpResponseMessage response)
        {
            ImmagineListResponse ListResponse = null;
            try
            {
                var responseStream = await response.Content.ReadAsStreamAsync();
                var sr = new StreamReader(responseStream);
                var strJson = sr.ReadToEnd();
                this.error = String.Format("{0}\ngetImmagineListResponse: response={1}", this.error, strJson);
                ListResponse = new JavaScriptSerializer().Deserialize<ImmagineListResponse>(strJson);
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::getImmagineListResponse:\n";
                do
                {
                    this.error += ex.Message;
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return ListResponse;
        }

        public async Task<bool> ReceiveDocumenti(int? iID)
        {
            if (iID == null) { return false; }
            bool bRes = false;
            DocumentiListResponse DocumentiListResponse = await ReceiveDocumentiFormDataContent(((int)iID).ToString());
            if (DocumentiListResponse != null && DocumentiListResponse.data != null)
            {
                this.DocumentiOxygen = DocumentiListResponse.data;
                ++currentStep;
                this.LocalReceiveTotalStep += DocumentiListResponse.totalCount;
                bRes = true;
            }
            return bRes;
        }
        private async Task<DocumentiListResponse> ReceiveDocumentiFormDataContent(string sID)
        {
            DocumentiListResponse ListResponse = null;
            try
            {
                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response = await httpClient.GetAsync(PraticaDocumentoListUrl(sID));
                ListResponse = await getDocumentoListResponse(response);
                response = null;
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::ReceiveDocumentiFormDataContent:\n";
                do
                {
                    this.error += ex.Message;
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return ListResponse;
        }
        private async Task<DocumentiListResponse> getDocumentoListResponse(HttpResponseMessage response)
        {
            DocumentiListResponse ListResponse = null;
            try
            {
                var responseStream = await response.Content.ReadAsStreamAsync();
                var sr = new StreamReader(responseStream);
                var strJson = sr.ReadToEnd();
                this.error = String.Format("{0}\ngetDocumentoListResponse: response={1}", this.error, strJson);
                ListResponse = new JavaScriptSerializer().Deserialize<DocumentiListResponse>(strJson);
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::getDocumentoListResponse:\n";
                do
                {
                    this.error += ex.Message;
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return ListResponse;
        }

        public async Task<bool> LoadPraticheOxygen(string sTarga, string sAnno)
        {
            PraticaListResponse PraticaListResponse = await  ReceivePraticheOxygen(sTarga, sAnno);
            if (PraticaListResponse == null || PraticaListResponse.data == null)
            {
                return false;
            }
            this.PraticheOxygenLoaded = new List<PraticaOxygen>(PraticaListResponse.data);
            return PraticaListResponse.success;
        }
        public async Task ReceivePraticaOxygen(PraticaSubsetData SelectedPratica, string sPraCod = "")
        {
            try
            {
                await DoReceivePraticaOxygen(SelectedPratica, sPraCod);
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEex)
            {
                this.ioState = ioStateEnum.failed;
                StringBuilder sbErrors = new StringBuilder(2000);

                sbErrors.AppendFormat("\nRaltaTroIo::DoReceivePraticaOxygen:\n{0}\nEntityValidationErrors:",
                    dbEex.Message,
                    dbEex.EntityValidationErrors);

                int iError = 1;
                foreach (var entityErrors in dbEex.EntityValidationErrors) {
                    foreach (var error in entityErrors.ValidationErrors)
                    {
                        sbErrors.AppendFormat("\n{0} - {1}", iError, error.ErrorMessage);
                        ++iError;
                    }
                }
                this.error = sbErrors.ToString();
                Log("Eccezione: ", this.error);
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::DoReceivePraticaOxygen:\n";
                while (ex.InnerException != null) { ex = ex.InnerException; }
                this.error += ex.Message;
                Log("Eccezione: ", this.error);
            }
            Application.Current.Dispatcher.Invoke(new System.Action(() => {
                Application.Current.Shutdown(0);
            }));
        }
        private async Task DoReceivePraticaOxygen(PraticaSubsetData SelectedPratica, string sPraCod)
        {
            this._ioState = ioStateEnum.initiated;
            this.totalStep = (sPraCod.Length > 0) ? 1 : 3;
            this.totalStep++;
            Task<bool> T_ReceivePreventivi = ReceivePreventivi(SelectedPratica.ID);
            await Task.WhenAll(
                T_ReceivePreventivi
                );
            if (T_ReceivePreventivi.Result == false)
            {
                return;
            }
            if (sPraCod.Length > 0)
            {
                if (!this.CreateSuperPraticaEntities(SelectedPratica.ID, true))
                {
                    return;
                }

                this._ioState = ioStateEnum.initiated;
                this.currentStep = 0;
                this.totalStep = this.LocalReceiveTotalStep;

                this.ManageImportToPreventiviOltre3D(sPraCod);

                this.SP.AddNewEntities(this.oltre3dEntities);
                this.oltre3dEntities.SetDataUltimaModificaClienti();
                this.oltre3dEntities.SetDataUltimaModificaPratiche();
                SaveDbEntities();
                return;
            }

            Task<bool> T_ReceiveImmagini = ReceiveImmagini(SelectedPratica.ID);
            Task<bool> T_ReceiveDocumenti = ReceiveDocumenti(SelectedPratica.ID);
            await Task.WhenAll(
                T_ReceiveImmagini,
                T_ReceiveDocumenti
                );
            bool bReceiveImmagini = T_ReceiveImmagini.Result;
            bool bReceiveDocumenti = T_ReceiveDocumenti.Result;

            if (bReceiveImmagini == false || bReceiveDocumenti == false)
            {
                return;
            }

            this._ioState = ioStateEnum.initiated;
            this.currentStep = 0;
            this.totalStep = this.LocalReceiveTotalStep;

            ++this.totalStep;
            this.totalStep += 2;
            if (!this.CreateSuperPraticaEntities(SelectedPratica.ID))
            {
                return;
            }

            if (!ToPraticaOltre3D(SelectedPratica))
            {
                return;
            }
            this.ManageImportToPreventiviOltre3D();
            this.ToFotografieOltre3D();
            this.ToImmaginiOltre3D();
            this.SetPraticaOltre3DEntitiesReference();
            this.ToTrascodificaSoftwareEsterno(SelectedPratica.ID.HasValue ? SelectedPratica.ID.ToString() : String.Empty,
                this.SP.PraticaCli.PraCod,WandModel.IOSoftwareEsterno.IOType.Import);
            this.SP.AddNewEntities(this.oltre3dEntities);
            this.oltre3dEntities.SetDataUltimaModificaClienti();
            this.oltre3dEntities.SetDataUltimaModificaPratiche();
            this.SaveDbEntities();
        }
        
        private void ManageImportToPreventiviOltre3D(string sPraCod = "")
        {
            foreach (var oPreventivo in PreventiviOxygen.Zip(
                SP.GetPreventivi(), Tuple.Create))
            {
                oPreventivo.Item1.CopyTo(SP, oPreventivo.Item2);
                oPreventivo.Item2.CalcoliPerImportOxygen();
                this.SetPreventivoOltre3DEntitiesReference(oPreventivo.Item2, sPraCod);
                oPreventivo.Item2.CalcolaTotaliX();
                ++currentStep;
            }
        }
        private void ToTrascodificaSoftwareEsterno(string sIDPraticaOxygen, string sIDPraticaOltre3D, WandModel.IOSoftwareEsterno.IOType iOperazione,
            WandModel.TrascodificaSoftwareEsterno.TipiTrascodifica iTipoTrascodifica = WandModel.TrascodificaSoftwareEsterno.TipiTrascodifica.Pratica)
        {
            if (sIDPraticaOxygen.Length == 0 ||
                sIDPraticaOltre3D.Length == 0)
                return;

            WandModel.TrascodificaSoftwareEsterno trascodifica = new WandModel.TrascodificaSoftwareEsterno();
            trascodifica.SeId = 
                (int)WandModel.TrascodificaSoftwareEsterno.SoftwareEsterno.Oxygen;
            trascodifica.externalId = sIDPraticaOxygen;
            trascodifica.internalId = sIDPraticaOltre3D;
            trascodifica.tipoTrascodificaId = 
                (int)iTipoTrascodifica;

            WandModel.IOSoftwareEsterno ioEntry = new WandModel.IOSoftwareEsterno();
            ioEntry.timestamp = DateTime.Now;
            ioEntry.IO = (int)iOperazione;
            trascodifica.IO.Add(ioEntry);

            oltre3dEntities.TrascodificheSoftwareEsterni.Add(trascodifica);
        }

        private void ToFotografieOltre3D()
        {
            foreach (ImmagineOxygen Immagine in ImmaginiOxygen)
            {
                WandModel.Fotografia Fotografia = SP.CreateFotografia();
                Fotografia.Init();
                using (var webClient = new System.Net.WebClient())
                {
                    Fotografia.bytes = webClient.DownloadData(new Uri(Immagine.Url));
                }
                Immagine.CopyTo(Fotografia);
                ++currentStep;
            }
            this.ToPraticaOltre3D(ImmaginiOxygen.Count);
        }
        private void SendBinaryDocument(WandModel.Immagine document)
        {
        }
        private void ToImmaginiOltre3D()
        {
            foreach (DocumentoOxygen documento in DocumentiOxygen)
            {
                WandModel.Immagine immagine = SP.CreateImmagine();
                immagine.Init();
                using (var webClient = new System.Net.WebClient())
                {
                    immagine.img_data = webClient.DownloadData(new Uri(documento.Url));
                }
                documento.CopyTo(immagine);
                ++currentStep;
            }
        }

        public void ToPraticaOltre3D(int FotoCount)
        {
            SP.PraticaCli.Foto = (FotoCount > 0);
            SP.PraticaCli.FotoNumero = Convert.ToInt16(FotoCount);
        }
        private void SetPraticaOltre3DEntitiesReference()
        {
            SP.PraticaCli.Valuta = WandModel.Valuta.FindValutaDiConto(oltre3dEntities);
            SP.PraticaCli.ValCod = SP.PraticaCli.Valuta.ValCod;
            SP.PraticaCli.Veicolo.Cliente.conti.IdMastro =
                WandModel.ParametriContabilita.GetIDMastroContoCliDefault(this.oltre3dEntities);
            if (SP.PraticaCp != null &&
                SP.PraticaCp.Veicolo != null &&
                SP.PraticaCp.Veicolo.Cliente.conti != null)
            {
                SP.PraticaCp.Veicolo.Cliente.conti.IdMastro =
                    WandModel.ParametriContabilita.GetIDMastroContoCliDefault(this.oltre3dEntities);
            }
        }
        private void SetPreventivoOltre3DEntitiesReference(WandModel.Documento Preventivo, string sPraCod = "")
        {
            if (sPraCod != string.Empty)
            {
                Preventivo.PraCod = sPraCod;
            }
            var valutaDiConto = WandModel.Valuta.FindValutaDiConto(oltre3dEntities);
            Preventivo.ValCod = valutaDiConto.ValCod;
            
            // computo progressivo
            this.SP.ProgressivoPreventivo =
                WandModel.Progressivo.FindProgressivo(
                this.oltre3dEntities,
                WandModel.Documento.SuperTipoConstants.Preventivo,
                (int)Preventivo.Data.Value.Year,
                Preventivo.NumeroSerie
                );
            if (this.SP.ProgressivoPreventivo != null)
                Preventivo.Numero = ++this.SP.ProgressivoPreventivo.counter;
            
            // Traduzione codici tecnici voci
            foreach (var voce in Preventivo.voci)
            {
                if (Convert.ToInt16(WandModel.Voce.TipiVoce.ManodoperaCollisione) == voce.tipo
                    || Convert.ToInt16(WandModel.Voce.TipiVoce.VerncioiratuanskPlus) == voce.tipo)
                {
                    voce.categoria = WandModel.Categoria.FindCategoria(this.oltre3dEntities, WandModel.CategoriaTypes.Manodopera_Collisione);
                    voce.cat_cod = voce.categoria.CatCod;
                }
                else if (Convert.ToInt16(WandModel.Voce.TipiVoce.ManodoperaMeccanica) == voce.tipo
                    || Convert.ToInt16(WandModel.Voce.TipiVoce.ManodoperaMeccanicaVernTrada) == voce.tipo)
                {
                    voce.categoria = WandModel.Categoria.FindCategoria(this.oltre3dEntities, WandModel.CategoriaTypes.Manodopera_Meccanica);
                    voce.cat_cod = voce.categoria.CatCod;
                }
                else if (Convert.ToInt16(WandModel.Voce.TipiVoce.Riparazione) == voce.tipo)
                {
                    voce.categoria = WandModel.Categoria.FindCategoria(this.oltre3dEntities, WandModel.CategoriaTypes.Riparazioni);
                    voce.cat_cod = voce.categoria.CatCod;
                }
                else if (Convert.ToInt16(WandModel.Voce.TipiVoce.Ricambio) == voce.tipo
                        || Convert.ToInt16(WandModel.Voce.TipiVoce.RicambioUsato) == voce.tipo)
                {
                    voce.categoria = WandModel.Categoria.FindCategoria(this.oltre3dEntities, WandModel.CategoriaTypes.Ricambi);
                    voce.cat_cod = voce.categoria.CatCod;
                }
                else { }

                if (voce.aliquotaIva > (decimal)0.0)
                {
                    voce.iva = WandModel.AliquotaIva.FindByAliquota(this.oltre3dEntities, voce.aliquotaIva);
                    voce.iva_cod = voce.iva.IvaCod;
                }

                // codice costruttore -> codice del database bancadati vetture
                if (voce.codiceCostruttore.Length > 0)
                {
                    var parte = vdb.Parte.FindParte(vehiclesDatabaseEntities, voce.codiceCostruttore);
                    if (parte != null)
                    {
                        voce.par_codice = parte.Codice ?? String.Empty;
                    }
                }
            }
        }
        private bool CreateSuperPraticaEntities(int? iID, bool bExistsPraticaOltre3D = false)
        {
            PraticaOxygen pratica = this.PraticheOxygenLoaded.Find((PraticaOxygen PraOxy) => { return PraOxy.ID == iID; });
            bool bSuccess = (pratica != null);
            if (pratica != null)
            {
                this.SP.CreateAndInitEntities(
                    (pratica.SinistroData != null && pratica.SinistroData != DateTime.MinValue && pratica.SinistroOra != null) &&
                    (!bExistsPraticaOltre3D),
                    (pratica.SinistroP1CircostanzaID != null && pratica.SinistroP1CircostanzaID > 0) &&
                    (!bExistsPraticaOltre3D),
                    this.PreventiviOxygen.Count, bExistsPraticaOltre3D);
            }
            return bSuccess;
        }

        public static bool GetVeicoloBancadatiCodes(int? ID, out string modCodice, out string verCodice, bool bClienteValnovikto = true)
        {
            bool bRes = false;
            modCodice = verCodice = String.Empty;
            if (ID != null && ID > 0)
            {
                ReadCodesVeicoloBancadati(ID, out modCodice, out verCodice, bClienteValnovikto);
                bRes = true;
            }
            return bRes;
        }
        public static bool ReadCodesVeicoloBancadati(int? ID, out string modCodice, out string verCodice, bool bClieneValnovikto = true)
        {
            modCodice = verCodice = String.Empty;
            if (ID == null)
                return false;
            bool bRes = false;
            try
            {
                var entityConnectionStringBuilder = new EntityConnectionStringBuilder(
                    ConfigurationManager.ConnectionStrings["VehiclesDatabaseEntities"].ConnectionString);

                SqlConnection connection = new SqlConnection(entityConnectionStringBuilder.ProviderConnectionString);
                connection.Open();
                string sSQLcmd = String.Empty;
                if (bClieneValnovikto == true)
                    sSQLcmd =
                        "SELECT mod_codice, ver_codice FROM versioni INNER JOIN modelli ON versioni.mod_cod = modelli.mod_cod INNER JOIN marche ON modelli.mar_cod = marche.mar_cod WHERE ver_cod = @id";
                else
                    sSQLcmd =
                        "SELECT mod_codice FROM modelli INNER JOIN marche ON modelli.mar_cod = marche.mar_cod WHERE mod_cod = @id";
                SqlCommand command = new SqlCommand(sSQLcmd, connection);
                command.Parameters.AddWithValue("@id", ID.Value);
                SqlDataReader reader = command.ExecuteReader();

                if (reader.HasRows)
                {
                    reader.Read();
                    modCodice = reader.GetSqlString(reader.GetOrdinal("mod_codice")).ToString();
                    if (bClieneValnovikto == true)
                        verCodice = reader.GetSqlString(reader.GetOrdinal("ver_codice")).ToString();
                }

                connection.Close();
                bRes = true;
            }
            catch (Exception)
            {
                // processed by bRes
            }
            return bRes;
        }

        public bool ToPraticaOltre3D(PraticaSubsetData SelectedPratica)
        {
            PraticaOxygen pratica = PraticheOxygenLoaded.Find((PraticaOxygen PraOxy) => { return PraOxy.ID == SelectedPratica.ID; });
            bool bSuccess = (pratica != null);
            if (pratica != null)
            {
                pratica.zenberenEntities = oltre3dEntities;
                pratica.CopyTo(SP);
                string modCodice;
                string verCodice;

                if (GetVeicoloBancadatiCodes(pratica.P1_VeicoloVersioneCodice10001, out modCodice, out verCodice, true))
                {
                    SP.PraticaCli.Veicolo.ModCodice = modCodice;
                    SP.PraticaCli.Veicolo.VerCodice = verCodice;
                    WandModel.VeicoloBancadati veicoloBds =
                        WandModel.VeicoloBancadati.Create();
                    veicoloBds.Init();
                    veicoloBds.modCodice = modCodice;
                    veicoloBds.verCodice = verCodice;
                    veicoloBds.descrizione =
                        SP.PraticaCli.Veicolo.Descrizione;
                    SP.PraticaCli.Veicolo.VeicoliBancadati.Add(veicoloBds);
                }

                if (SP.PraticaCp != null && SP.PraticaCp.Veicolo != null &&
                    GetVeicoloBancadatiCodes(pratica.P2_VeicoloModelloCodice10001, out modCodice, out verCodice, false))
                {
                    SP.PraticaCp.Veicolo.ModCodice = modCodice;
                    SP.PraticaCp.Veicolo.VerCodice = String.Empty;
                    WandModel.VeicoloBancadati veicoloBds =
                        WandModel.VeicoloBancadati.Create();
                    veicoloBds.Init();
                    veicoloBds.modCodice = modCodice;
                    veicoloBds.descrizione =
                        SP.PraticaCp.Veicolo.Descrizione;
                    SP.PraticaCp.Veicolo.VeicoliBancadati.Add(veicoloBds);
                }
            }
            ++currentStep;
            return bSuccess;
        }

        public async Task<PraticaListResponse> ReceivePraticheOxygen(string sTarga, string sAnno)
        {
            // receive the pratiche
            PraticaListResponse PraticaListResponse = new PraticaListResponse();
            try
            {
                this.error = "";
                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response = await httpClient.GetAsync(PraticaListUrl(sTarga,sAnno));

                PraticaListResponse = await getPraticaListResponse(response);
                response = null;// hope to gc
                if (PraticaListResponse == null || !PraticaListResponse.success)
                {
                    this.ioState = ioStateEnum.failedOnUIThread;
                    this.error = String.Format("Lettura pratiche non avvenuta. Motivo: {0}", PraticaListResponse?.message);
                }
                else if (PraticaListResponse.totalCount == 0)
                {
                    ioState = ioStateEnum.PraticheNotfound;
                }
                else
                {
                    ioState = ioStateEnum.SomePraticheFound;
                }
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failedOnUIThread;
                this.error = "\nRaltaTroIo::ReceivePratiche:\n";
                do
                {
                    this.error += ex.Message + "\n";
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return PraticaListResponse;
        }

        public bool PraticaAlreadySentOrReceived(string sPraCod)
        {
            try
            {
                var trascodifica = oltre3dEntities.TrascodificheSoftwareEsterni.Where(x =>
                x.SeId == 1 &&
                x.internalId == sPraCod &&
                x.tipoTrascodificaId == 1).Count();
                if (trascodifica > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                this.error = ex.Message;
            }
            return false;
        }
        public async Task SendPratica(string praticaId) {
            var exitCode = 0;
            var application = Application.Current;
            try {
                this._ioState = ioStateEnum.initiated;
#pragma warning disable CS0249
                this.error = "";
#pragma warning restore CS0249
                var query = from Pratica in oltre3dEntities.Pratiche
                            where Pratica.PraCod == praticaId
                            select Pratica;
                if (query.Count() != 1) {
                    this.ioState = ioStateEnum.failed;
                    this.error = "Pratica non trovata!";
                    application.Dispatcher.Invoke(new System.Action(() => {
                        application.Shutdown(exitCode);
                    }));
                    return;
                }

                if (this.ShowOptionWindow() == false) {
                    this.ioState = ioStateEnum.cancelled;
                    application.Dispatcher.Invoke(new System.Action(() => {
                        application.Shutdown(exitCode);
                    }));
                    return;
                }
                
                var pratica = query.First();
                this.totalStep = (pratica.Fotografie.Count + 1);
                this.currentStep = 0;

                await this.SendPraticaFormUrlEncodedContent(pratica);
            } catch (Exception ex) {
                this.ioState = ioStateEnum.failed;
                this.error += "\nRaltaTroIo::SendPratica:\n";
                while (ex.InnerException != null) { ex = ex.InnerException; }
                this.error += ex.Message;
                Log("Eccezione: ", this.error);
            }
            application.Dispatcher.Invoke(new System.Action(() => {
                application.Shutdown(exitCode);
            }));
        }

        private async Task FakeSendPratica()
        {
            totalStep = 10;
            currentStep = 0;
            for (int nCounter = 0; nCounter < 10; nCounter++)
            {
                await Task.Delay(1000);
                currentStep++;
            }
        }

        private MultipartFormDataContent PraticaImmagineAddFormDataContent(WandModel.Fotografia foto, int praticaId)
        {
            MultipartFormDataContent result = new MultipartFormDataContent("----WebKitFormBoundary7MA4YWxkTrZu0gW");
            StringContent PraticaID = new StringContent(praticaId.ToString());
            result.Add(PraticaID, "PraticaID");
            ByteArrayContent imageContent = new ByteArrayContent(foto.bytes);
            imageContent.Headers.ContentType = new MediaTypeHeaderValue("image/jpg");
            result.Add(imageContent, "File1", foto.nome);
            return result;
        }

        private async Task<PreventivoListResponse> getPreventivoListResponse(HttpResponseMessage response)
        {
            PreventivoListResponse PreventivoListResponse = new PreventivoListResponse();
            try
            {
                var responseStream = await response.Content.ReadAsStreamAsync();
                var sr = new StreamReader(responseStream);
                var strJson = sr.ReadToEnd();
                this.error = String.Format("{0}\ngetPreventivoListResponse: response={1}", this.error, strJson);
                PreventivoListResponse = new JavaScriptSerializer().Deserialize<PreventivoListResponse>(strJson);
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::getPreventivoListResponse:\n";
                do
                {
                    this.error += ex.Message;
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
                this.error = "";
                throw;
            }
            return PreventivoListResponse;
        }
        private async Task<PraticaListResponse> getPraticaListResponse(HttpResponseMessage response)
        {
            PraticaListResponse ListResponse = null;
            try
            {
                var responseStream = await response.Content.ReadAsStreamAsync();
                var sr = new StreamReader(responseStream);
                var strJson = sr.ReadToEnd();
                this.error = String.Format("{0}\ngetPraticaListResponse: response={1}" , this.error, strJson);
                ListResponse = new JavaScriptSerializer().Deserialize<PraticaListResponse>(strJson);
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error = "\nRaltaTroIo::getPraticaListResponse:\n";
                do
                {
                    this.error += ex.Message + "\n";
                    Log("Eccezione: ", this.error);
                    ex = ex.InnerException;
                } while (ex != null);
            }
            return ListResponse;
        }
        private async Task<PraticaInsertResponse> getPraticaInsertResponse(HttpResponseMessage response)
        {
            PraticaInsertResponse PraticaResponse;
            try
            {
                var responseStream = await response.Content.ReadAsStreamAsync();
                var sr = new StreamReader(responseStream);
                var strJson = sr.ReadToEnd();
                this.error = String.Format("{0}\ngetPraticaInsertResponse: response={1}" , this.error, strJson);
                PraticaResponse =  new JavaScriptSerializer().Deserialize<PraticaInsertResponse>(strJson);
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error += "\nRaltaTroIo::getPraticaInsertResponse:\n";
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }
                this.error += ex.Message;
                Log("Eccezione: ", this.error);
                throw;
            }
            this.error = "";
            return PraticaResponse;
        }
        private async Task<PraticaImmagineAddResponse> getPraticaImmagineAddResponse(HttpResponseMessage response)
        {
            var responseStream = await response.Content.ReadAsStreamAsync();
            var sr = new StreamReader(responseStream);
            var strJson = sr.ReadToEnd();
            return new JavaScriptSerializer().Deserialize<PraticaImmagineAddResponse>(strJson);
        }

        private async Task SendPraticaMultipartFormDataContent(WandModel.Pratica pratica)
        {
            try
            {
                HttpResponseMessage response;

                PraticaOxygen PraticaOxygen = new PraticaOxygen();
                PraticaOxygen.CopyFrom(pratica);
                HttpClient httpClient = new HttpClient();
                MultipartFormDataContent form = PraticaOxygen.ToMultipartFormDataContent();
                response =
                    await httpClient.PostAsync(PraticaInsertUrl(), form);

                PraticaInsertResponse Response;
                ++currentStep;
                Response = await getPraticaInsertResponse(response);
                if (Response == null || !Response.success)
                {
                    this.ioState = ioStateEnum.failed;
                    this.error = String.Format("Messaggio del server: {0}", Response?.message);
                    return;
                }
                int PraticaOxygenId = Response.data.ID;

                ToTrascodificaSoftwareEsterno(
                    PraticaOxygenId.ToString(), pratica.PraCod,
                    WandModel.IOSoftwareEsterno.IOType.Export);

                response = null;// hope to gc
                this.oltre3dEntities.SaveChanges();
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error += "\nRaltaTroIo::SendPraticaMultipartFormDataContent:\n";
                while (ex.InnerException != null) { ex = ex.InnerException; }
                this.error += ex.Message;
                Log("Eccezione: ", this.error);
                throw;
            }
        }

        private async Task<String> RequestData(FormUrlEncodedContent requestContent)
        {
            return await requestContent.ReadAsStringAsync();
        }
        private async Task SendPraticaFormUrlEncodedContent(WandModel.Pratica pratica)
        {
            try
            {
                PraticaOxygen PraticaOxygen = new PraticaOxygen();
                PraticaOxygen.CopyFrom(pratica);
                HttpClient httpClient = new HttpClient();
                HttpResponseMessage response;

                var requestContent = PraticaOxygen.ToListKeyValuePair();
                var request =
                    new HttpRequestMessage(HttpMethod.Post, PraticaInsertUrl());
                Log("PraticaInsert url: ", String.Format("{0}://{1}/Api/.../PraticaInsert", ApiProtocol, ApiDomain));
                var content =
                    new FormUrlEncodedContent(requestContent);
                Log("PraticaInsert request content (FormUrlEncodedContent): ", await RequestData(content));
                request.Content = content;
                response =
                    await httpClient.SendAsync(request);
                ++currentStep;

                PraticaInsertResponse Response;
                Response = await getPraticaInsertResponse(response);
                if (Response == null || !Response.success)
                {
                    this.ioState = ioStateEnum.failed;
                    this.error = String.Format("Messaggio del server: {0}", Response?.message);
                    return;
                }
                int PraticaOxygenId = Response.data.ID;

                ToTrascodificaSoftwareEsterno(
                    PraticaOxygenId.ToString(), pratica.PraCod,
                    WandModel.IOSoftwareEsterno.IOType.Export);

                response = null;// hope to gc
                this.oltre3dEntities.SaveChanges();
                foreach (WandModel.Fotografia foto in pratica.Fotografie)
                {
                    await SendPhoto(foto, Response.data.ID);
                    if (this.ioState == ioStateEnum.failed)
                    {
                        return;
                    }
                    ++currentStep;
                }
                this.oltre3dEntities.SaveChanges();
            }
            catch (Exception ex)
            {
                this.ioState = ioStateEnum.failed;
                this.error += "\nRaltaTroIo::SendPraticaFormUrlEncodedContent:\n";
                while (ex.InnerException != null) { ex = ex.InnerException; }
                this.error += ex.Message;
                Log("Eccezione: ", this.error);
                throw;
            }
        }
        private async Task SendPhoto(WandModel.Fotografia foto, int praticaIdOxygen)
        {
            HttpClient httpClient = new HttpClient();
            MultipartFormDataContent form = PraticaImmagineAddFormDataContent(foto, praticaIdOxygen);
            HttpResponseMessage response =
                await httpClient.PostAsync(PraticaImmagineAddUrl(), form);
            PraticaImmagineAddResponse Response =
                await getPraticaImmagineAddResponse(response);
            if (Response != null && Response.success && Response.data.Count == 1)
            {
                PraticaImmagineAddDataResponse PraticaImmagineAddDataResponse =
                    Response.data.First();
                ToTrascodificaSoftwareEsterno(PraticaImmagineAddDataResponse.ID.ToString(),
                    foto.FotoCod.ToString(),
                    WandModel.IOSoftwareEsterno.IOType.Export,
                    WandModel.TrascodificaSoftwareEsterno.TipiTrascodifica.Foto);
            }
            else if (Response != null && !Response.success)
            {
                this.error = String.Format("{0}\nSi sono verificati problemi durante l'invio della foto {1}\n{2}", this.error, foto.descrizione, Response.message);
                this.ioState = ioStateEnum.failed;
            }
            else
            {
                this.error = String.Format("{0}\nSi sono verificati problemi durante l'invio della foto {1}", this.error, foto.descrizione);
                this.ioState = ioStateEnum.failed;
            }
        }

        public bool SaveDbEntities()
        {
            int numChanges = this.oltre3dEntities.SaveChanges();
            ++currentStep;
            bool bRes = (numChanges > 0);
            if (bRes)
            {
                PostSaveAdjustsAndUpdate();
                ++currentStep;
            }
            return bRes;
        }
        void PostSaveAdjustsAndUpdate()
        {
            using (oltre3dEntities)
            {
                SP.SetCodiceContoClienteById();
                oltre3dEntities.SaveChanges();

                foreach (WandModel.Documento Preventivo in SP.GetPreventivi())
                {
                    WandModel.Progressivo progressivoPreventivo =
                    WandModel.Progressivo.FindProgressivo(
                        oltre3dEntities,
                        WandModel.Documento.SuperTipoConstants.Preventivo,
                        (int)Preventivo.Data.Value.Year,
                        Preventivo.NumeroSerie
                        );
                    while (WandModel.Documento.ExistsDuplicateNumberDoc(
                        oltre3dEntities,
                        WandModel.Documento.TipiDocumento.Preventivo,
                        (int)Preventivo.Data.Value.Year,
                        Preventivo.Numero,
                        Preventivo.NumeroSerie)
                        )
                    {
                        Preventivo.Numero = ++(progressivoPreventivo.counter);
                        this.SP.ProgressivoPreventivo = progressivoPreventivo;
                        oltre3dEntities.SaveChanges();
                    }
                }
            }
        }

#region log
        private string RaltaTroIOLogFileName()
        {
            return "raltatroio.log";
        }
        async Task LogRequest(FormUrlEncodedContent requestContent)
        {
            string Fn = RaltaTroIOLogFileName();
            bool append = true;
            string str = await requestContent.ReadAsStringAsync();
            if (System.IO.File.Exists(Fn))
            {
                if (new FileInfo(Fn).Length > 1048576)
                {
                    append = false;
                }
            }
            using (StreamWriter sw = new StreamWriter(Fn, append))
            {
                sw.WriteLine(str);
            }
        }
        void Log(string what, string data)
        {
            string Fn = RaltaTroIOLogFileName();
            bool append = true;
            if (System.IO.File.Exists(Fn))
            {
                if (new FileInfo(Fn).Length > 1048576)
                {
                    append = false;
                }
            }
            using (StreamWriter sw = new StreamWriter(Fn, append))
            {
                var logMsg = string.Format("{0} - {1}{2}", DateTime.Now.ToString(), what, data);
                sw.WriteLine(logMsg);
            }
        }
#endregion
    }
}
