namespace Oxygen.DB.Accessors.TargaWebService2018
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Web.Script.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TargaQueryLogClient : System.ServiceModel.ClientBase<ITargaQueryLog>, ITargaQueryLog
    {

        public TargaQueryLogClient()
        {
        }

        public TargaQueryLogClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public TargaQueryLogClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public TargaQueryLogClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public TargaQueryLogClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }


        public string Log(int SentSerial, string Targa, int CodiceMarca, string NomeMarca, int CodiceModello, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int RCA, string ServiceName)
        {

            return this.Channel.Log(SentSerial, Targa, CodiceMarca, NomeMarca, CodiceModello, NomeModello, DataImmatricolazione, RCA, ServiceName);
        }

        public System.Threading.Tasks.Task<string> LogAsync(int SentSerial, string Targa, int CodiceMarca, string NomeMarca, int CodiceModello, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int RCA, string ServiceName)
        {
            return this.Channel.LogAsync(SentSerial, Targa, CodiceMarca, NomeMarca, CodiceModello, NomeModello, DataImmatricolazione, RCA, ServiceName);
        }
        
        public string LogV2(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, System.Nullable<System.DateTime> dataScadenzaPolizza, string ServiceName)
        {
            return this.Channel.LogV2(SentSerial, Targa, NomeMarca, NomeModello, DataImmatricolazione, cilindrata, alimentazione, telaio, RCA, compagniaValnoviktrice, dataScadenzaPolizza, ServiceName);
        }
        
        public string LogV3(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, System.Nullable<System.DateTime> dataScadenzaPolizza, string ServiceName) {
            return this.Channel.LogV3(SentSerial, Targa, NomeMarca, NomeModello, DataImmatricolazione, cilindrata, alimentazione, telaio, RCA, compagniaValnoviktrice, dataScadenzaPolizza, ServiceName);
        }
        
        public System.Threading.Tasks.Task<string> LogV2Async(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, System.Nullable<System.DateTime> dataScadenzaPolizza, string ServiceName) {
            return this.Channel.LogV2Async(SentSerial, Targa, NomeMarca, NomeModello, DataImmatricolazione, cilindrata, alimentazione, telaio, RCA, compagniaValnoviktrice, dataScadenzaPolizza, ServiceName);
        }
        
        public System.Threading.Tasks.Task<string> LogV3Async(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, System.Nullable<System.DateTime> dataScadenzaPolizza, string ServiceName) {
            return this.Channel.LogV3Async(SentSerial, Targa, NomeMarca, NomeModello, DataImmatricolazione, cilindrata, alimentazione, telaio, RCA, compagniaValnoviktrice, dataScadenzaPolizza, ServiceName);
        }
    }
    
}
