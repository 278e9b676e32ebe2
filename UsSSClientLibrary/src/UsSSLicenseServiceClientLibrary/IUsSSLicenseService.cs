using System.ServiceModel;

namespace UsSSLicenseServiceClientLibrary
{
    /// <summary>
    /// Contract of the licence web service. The configuration names it IUsSSLicenseService (endpoint
    /// BasicHttpBinding_IUsSSLicenseService, written by UsSSExeConfigUpdate). Every operation answers
    /// a result code: 0 when the service grants the request, otherwise the reason of the refusal.
    /// </summary>
    [ServiceContract(ConfigurationName = "IUsSSLicenseService")]
    public interface IUsSSLicenseService
    {
        [OperationContract]
        int Subscribe(int productId, string fiscalId);

        [OperationContract]
        int Unsubscribe(int productId);

        [OperationContract]
        int getLicenseId(int productId, ref int licenseId);

        [OperationContract]
        int getModules(int productId, ref ushort modules);
    }
}
