/*
 * Forwards the licence operations to the service through one ChannelFactory.
 * getDefaultSentinelService builds that factory once, but only after it has found the named
 * endpoint in the client section of the configuration. Each public method hands its call to Call,
 * which closes the channel after success and aborts it after any handled failure. Communication
 * errors and timeouts become UsSentinelServiceClientException. ActionNotSupportedException is
 * rethrown unchanged.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using UsSSLicenseServiceClientLibrary;

namespace UsSSClientLibrary
{
    /// <summary>
    /// Client of the licence service at the endpoint the program's configuration names
    /// BasicHttpBinding_IUsSSLicenseService. Each call opens its own channel, so a failed call leaves
    /// the next one unaffected.
    /// </summary>
    public class UsSentinelServiceClientProxy
    {
        /// <summary>
        /// Must match the name of an endpoint in system.serviceModel/client, or
        /// getDefaultSentinelService returns null.
        /// </summary>
        public const string EndpointConfigurationName = "BasicHttpBinding_IUsSSLicenseService";

        /// <summary>
        /// Stays null while no endpoint is found, so every call repeats the configuration lookup
        /// until one is.
        /// </summary>
        private static UsSentinelServiceClientProxy m_DefaultSentinelService = null;

        private readonly ChannelFactory<IUsSSLicenseService> m_Factory;

        private UsSentinelServiceClientProxy(ChannelFactory<IUsSSLicenseService> factory)
        {
            m_Factory = factory;
        }

        /// <summary>
        /// Proxy on the configured endpoint; null while the configuration holds no endpoint of that
        /// name.
        /// </summary>
        public static UsSentinelServiceClientProxy getDefaultSentinelService()
        {
            if (m_DefaultSentinelService == null)
            {
                ClientSection client = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
                if (client == null)
                {
                    // A configuration without a client section gives null, just like a missing
                    // endpoint.
                    return null;
                }
                foreach (ChannelEndpointElement endpoint in client.Endpoints)
                {
                    if (endpoint.Name == EndpointConfigurationName)
                    {
                        // The factory reads its binding and address from the endpoint of this
                        // name. It is created once and reused for every channel.
                        m_DefaultSentinelService = new UsSentinelServiceClientProxy(new ChannelFactory<IUsSSLicenseService>(EndpointConfigurationName));
                        break;
                    }
                }
            }
            return m_DefaultSentinelService;
        }

        public int Subscribe(int productId, string fiscalId)
        {
            return Call(service => service.Subscribe(productId, fiscalId));
        }

        public int Unsubscribe(int productId)
        {
            return Call(service => service.Unsubscribe(productId));
        }

        public int getLicenseId(int productId, ref int licenseId)
        {
            // A lambda cannot capture a ref parameter, so the value goes through a local and is
            // copied back. If Call throws, the caller's licenseId is left unchanged.
            int id = licenseId;
            int result = Call(service => service.getLicenseId(productId, ref id));
            licenseId = id;
            return result;
        }

        public int getModules(int productId, ref ushort modules)
        {
            // Same copy-in and copy-out as in getLicenseId. On an exception, modules keeps its old
            // value.
            ushort bitmask = modules;
            int result = Call(service => service.getModules(productId, ref bitmask));
            modules = bitmask;
            return result;
        }

        private int Call(Func<IUsSSLicenseService, int> operation)
        {
            IUsSSLicenseService channel = m_Factory.CreateChannel();
            ICommunicationObject communication = (ICommunicationObject)channel;
            try
            {
                int result = operation(channel);
                // Close is inside the try, so a CommunicationException or TimeoutException raised
                // while closing is also caught, and the channel is then aborted.
                communication.Close();
                return result;
            }
            catch (ActionNotSupportedException)
            {
                // Un servizio di versione precedente non conosce l'operazione: lo decide il chiamante.
                communication.Abort();
                throw;
            }
            catch (CommunicationException exc)
            {
                communication.Abort();
                // The endpoint address goes into the message so the unreachable server can be
                // identified. The original exception is kept as the inner one.
                throw new UsSentinelServiceClientException(string.Format("Servizio licenze non raggiungibile ({0}): {1}", m_Factory.Endpoint.Address, exc.Message), exc);
            }
            catch (TimeoutException exc)
            {
                communication.Abort();
                throw new UsSentinelServiceClientException(string.Format("Il servizio licenze ({0}) non ha risposto in tempo.", m_Factory.Endpoint.Address), exc);
            }
        }
    }
}
