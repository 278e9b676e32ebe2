/*
 * Builds a new web-service client, chosen by the send type in the parameters returned by
 * GetParametriFatturazioneElettronica.
 */
using FeWsClientInterface;
using WandModel;

namespace FeWsClientFactory
{
    public class Factory
    {
        public static IFeWebServiceClient MakeFeWebServiceClient()
        {
            ParametriFatturazioneElettronica parametriFe = WandModel.ParametriFatturazioneElettronica.GetParametriFatturazioneElettronica();
            if (parametriFe.tipoInvio == TipoInvioFE.tipoInvioFullPackCod) return new FeWebServiceClientAruba.FeWsClientAruba();
            if (parametriFe.tipoInvio == TipoInvioFE.tipoInvioPridaRoCod) return new FeWebServiceClientPridaRo.FeWsClientPridaRo();
            // Any other send type, including an unset one, ends here instead of falling back to a
            // default client.
            throw new FeWsClientFactoryException("Tipo invio impostato non correttamente o non valido.");
        }
    }
}
