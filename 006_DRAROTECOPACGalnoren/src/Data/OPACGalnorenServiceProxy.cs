/*
 * Wraps a WCF channel behind the same service contract, so callers use it like the service itself.
 * The constructor picks a binding from the endpoint's URI scheme and creates one channel. IsReady
 * replaces that channel when it has faulted, then asks the service whether it is ready. The data
 * methods forward to the channel; when no channel exists they return null or false with an error
 * response.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using DRAROTEC.OPACGalnorenServiceContract;
using OPACGalnoren.Properties;

namespace DRAROTEC.OPACGalnoren.Data
{
	public class OPACGalnorenServiceProxy: IOPACGalnorenService
	{
		private IOPACGalnorenService service;
		private ChannelFactory<IOPACGalnorenService> channelFactory;

		public OPACGalnorenServiceProxy(Uri uriEndpointAddress)
		{
			EndpointAddress endpointAddress = new EndpointAddress(uriEndpointAddress);

			ChannelFactory<IOPACGalnorenService> cfOPACGalnorenService = null;

			// Only the net.tcp and http schemes are handled. Any other scheme leaves service null,
			// so IsReady returns false and the data methods return the no-connection error.
			if (uriEndpointAddress.Scheme == Uri.UriSchemeNetTcp)
			{
				// Nota: 500 MB = 500 * 1000 * 1000 B
				NetTcpBinding netTcpBinding = new NetTcpBinding()
				{
					TransferMode = System.ServiceModel.TransferMode.Buffered,
					MaxBufferPoolSize = (long)500e6,
					MaxBufferSize = (int)500e6,
					MaxReceivedMessageSize = (long)500e6
				};
				cfOPACGalnorenService = new ChannelFactory<IOPACGalnorenService>(netTcpBinding, endpointAddress);
			}
			else if (uriEndpointAddress.Scheme == Uri.UriSchemeHttp)
			{
				BasicHttpBinding httpBinding = new BasicHttpBinding();
				cfOPACGalnorenService = new ChannelFactory<IOPACGalnorenService>(httpBinding, endpointAddress);
			}

			service = null;
			if (cfOPACGalnorenService != null)
			{
				channelFactory = cfOPACGalnorenService;
				service = cfOPACGalnorenService.CreateChannel();
			}
		}

		public bool IsReady()
		{
			bool bIsReady = false;

			if (service != null)
			{
				// A faulted channel cannot be reused. It is aborted, and a new channel is made
				// from the saved factory before the call.
				ICommunicationObject channel = (ICommunicationObject)service;
				if (channel.State == CommunicationState.Faulted)
				{
					channel.Abort();
					service = channelFactory.CreateChannel();
				}
				// Endpoint-not-found and protocol errors count as not ready. Other exceptions
				// reach the caller.
				try
				{
					bIsReady = service.IsReady();
				}
				catch (EndpointNotFoundException) { }
				catch (ProtocolException) { }
			}
			return bIsReady;
		}

		public List<RangeBolliniDTO> GetRangesBollini(StatiRangeBollini StatoRangeBollini, Int64 lCarPiva, Int32 iCarCodDrarotec, out ServiceResponse srvcResponse)
		{
			srvcResponse = new ServiceResponse();
			List<RangeBolliniDTO> ret_list = null;

			if (service != null)
			{
				// The service's response replaces the local one, so the local error fields are set
				// only when there is no channel.
				ret_list = service.GetRangesBollini(StatoRangeBollini, lCarPiva, iCarCodDrarotec, out srvcResponse);
			}
			else
			{
				srvcResponse.HasErrors = true;
				srvcResponse.ErrorMessage = Resources.USRMSGTXT_NO_CONN_ON_REMOTE_SRVC;
			}

			return ret_list;
		}

		public bool UpdateStatoBolliniToScaricati(RangeBolliniDTO RANGE_BOLL, out ServiceResponse srvcResponse)
		{
			srvcResponse = new ServiceResponse();
			bool bRet = false;

			if (service != null)
			{
				bRet = service.UpdateStatoBolliniToScaricati(RANGE_BOLL, out srvcResponse);
			}
			else
			{
				srvcResponse.HasErrors = true;
				srvcResponse.ErrorMessage = Resources.USRMSGTXT_NO_CONN_ON_REMOTE_SRVC;
			}
			return bRet;
		}
	}
}
