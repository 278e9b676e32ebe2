using System;
using System.Threading.Tasks;
using System.ServiceModel;
using System.CodeDom.Compiler;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="ITargaQueryLog")]
public interface ITargaQueryLog
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITargaQueryLog/Log", ReplyAction="http://tempuri.org/ITargaQueryLog/LogResponse")]
    string Log(int SentSerial, string Targa, int CodiceMarca, string NomeMarca, int CodiceModello, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int RCA, string ServiceName);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITargaQueryLog/Log", ReplyAction="http://tempuri.org/ITargaQueryLog/LogResponse")]
    Task<string> LogAsync(int SentSerial, string Targa, int CodiceMarca, string NomeMarca, int CodiceModello, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int RCA, string ServiceName);
    
    [OperationContract(Action="http://tempuri.org/ITargaQueryLog/LogV2", ReplyAction="http://tempuri.org/ITargaQueryLog/LogV2Response")]
    string LogV2(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.DateTime? DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, DateTime? dataScadenzaPolizza, string ServiceName);

    [OperationContract(Action = "http://tempuri.org/ITargaQueryLog/LogV3", ReplyAction = "http://tempuri.org/ITargaQueryLog/LogV3Response")]
    string LogV3(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.DateTime? DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, DateTime? dataScadenzaPolizza, string ServiceName);


    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITargaQueryLog/LogV2", ReplyAction="http://tempuri.org/ITargaQueryLog/LogV2Response")]
    System.Threading.Tasks.Task<string> LogV2Async(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, DateTime? dataScadenzaPolizza, string ServiceName);

    [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ITargaQueryLog/LogV3", ReplyAction = "http://tempuri.org/ITargaQueryLog/LogV3Response")]
    System.Threading.Tasks.Task<string> LogV3Async(int SentSerial, string Targa, string NomeMarca, string NomeModello, System.Nullable<System.DateTime> DataImmatricolazione, int cilindrata, string alimentazione, string telaio, int RCA, string compagniaValnoviktrice, DateTime? dataScadenzaPolizza, string ServiceName);
}
