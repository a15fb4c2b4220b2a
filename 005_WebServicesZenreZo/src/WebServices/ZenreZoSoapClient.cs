/*
 * Builds preconfigured WCF SOAP 1.1 clients for the service: a text-encoded client and an MTOM
 * client, both passing a username and password over HTTPS. Each factory assembles a custom binding
 * stack of encoding, then security, then transport. It applies timeouts and credentials, then
 * raises the serializer object limit on every contract operation. Both factories return null
 * instead of throwing when any setup step fails, so callers must null-check the result.
 */
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Net;
using WebServices.ZenreZo;

namespace WebServices
{
	public static class ZenreZoSoapClient
	{
		/// <summary>
		/// Returns true whatever sslPolicyErrors reports, so certificate validation passes for
		/// every certificate and chain.
		/// </summary>
		private static bool IgnoreCertificateErrorHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return true;
		}

		public static ZenreZoServicesClient Getclient(
			string username, 
			string password, 
			bool ignoreCertErrors = false, 
			int maxItemsInObjectGraph = int.MaxValue,
			string endpoint = "https://services.example/WebServices.svc")
		{
			try
			{
			    // The callback is a static, process-wide ServicePointManager setting, so it
			    // outlives this call; each call with true adds the handler again.
			    if (ignoreCertErrors)
			        ServicePointManager.ServerCertificateValidationCallback += IgnoreCertificateErrorHandler;

			    // Puts the username and password in a WS-Security header protected by the HTTPS
			    // transport; IncludeTimestamp adds a timestamp to that header.
			    var sec = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
			    sec.IncludeTimestamp = true;
			    // WCF builds the channel stack in collection order: encoding first, security next,
			    // transport last. 67108864 bytes is 64 × 1024 × 1024, a 64 MiB cap on a received
			    // message.
			    var config = new BindingElementCollection
			                 {
                                 new TextMessageEncodingBindingElement
                                 {
                                     // Quotas leave string, array and name-table sizes unlimited
                                     // but cap XML nesting at 32 levels.
                                     MessageVersion = MessageVersion.Soap11,
                                     ReaderQuotas = 
                                     {
                                         MaxDepth = 32,
                                         MaxStringContentLength = int.MaxValue,
                                         MaxArrayLength = int.MaxValue,
                                         MaxBytesPerRead = 4096,
                                         MaxNameTableCharCount = int.MaxValue
                                     }
                                 },
                                 sec,
                                 new HttpsTransportBindingElement
                                 {
                                     MaxBufferPoolSize = 67108864,
                                     MaxReceivedMessageSize = 67108864,
                                     TransferMode = TransferMode.Buffered
                                 }
                             };
			    // TimeSpan(days, hours, minutes, seconds): 60 seconds to open or close, 10 minutes
			    // for each send or receive.
			    var binding = new CustomBinding(config)
			    {
				    CloseTimeout = new TimeSpan(0, 0, 0, 60),
				    OpenTimeout = new TimeSpan(0, 0, 0, 60),
				    SendTimeout = new TimeSpan(0, 0, 10, 0),
				    ReceiveTimeout = new TimeSpan(0, 0, 10, 0)
			    };
			    var client = new ZenreZoServicesClient(binding, new EndpointAddress(endpoint));
			    // Credentials are set before the client opens a channel; the binding's security
			    // element sends them with each request.
			    if (client.ClientCredentials != null)
			    {
				    client.ClientCredentials.UserName.UserName = username;
				    client.ClientCredentials.UserName.Password = password;
			    }

			    // These settings apply per operation and cannot be made on the binding. The
			    // default of int.MaxValue lifts the serializer's object count limit.
			    foreach (OperationDescription mOp in client.Endpoint.Contract.Operations)
			    {
				    mOp.Behaviors.Find<DataContractSerializerOperationBehavior>().MaxItemsInObjectGraph =
					    maxItemsInObjectGraph;
			    }
			    return client;
			}
			catch
			{
				// Any exception during setup is swallowed and reported only as a null client.
				return null;
			}
		}

		/// <summary>
		/// Same construction as Getclient, but MTOM encoding sends binary parts as MIME attachments
		/// instead of base64 text, and the transfer mode can be chosen.
		/// </summary>
		public static ZenreZoMtomServicesClient GetMtomClient(
			string username, 
			string password, 
			bool ignoreCertErrors = false,
			int maxItemsInObjectGraph = int.MaxValue,
			string endpoint = "https://services.example/WebServices.svc/documents/mtom",
			bool useStreamed = false)
		{
			try
			{
				if (ignoreCertErrors) ServicePointManager.ServerCertificateValidationCallback += IgnoreCertificateErrorHandler;

				var sec = SecurityBindingElement.CreateUserNameOverTransportBindingElement();
				sec.IncludeTimestamp = true;
				var config = new BindingElementCollection
				{
					new MtomMessageEncodingBindingElement
					{
						MessageVersion = MessageVersion.Soap11,
						ReaderQuotas =
						{
							MaxDepth = 32,
							MaxStringContentLength = int.MaxValue,
							MaxArrayLength = int.MaxValue,
							MaxBytesPerRead = 4096,
							MaxNameTableCharCount = int.MaxValue
						}
					},
					sec
				};

				// The transport element is added after sec so it stays last in the stack. Streamed
				// mode passes the body as a stream instead of buffering it all in memory; the 64
				// MiB receive cap applies in both modes.
				if (useStreamed)
				{
					config.Add(new HttpsTransportBindingElement
					{
						MaxBufferPoolSize = 67108864,
						MaxReceivedMessageSize = 67108864,
						TransferMode = TransferMode.Streamed
					});
				}
				else
				{
					config.Add(new HttpsTransportBindingElement
					{
						MaxBufferPoolSize = 67108864,
						MaxReceivedMessageSize = 67108864,
						TransferMode = TransferMode.Buffered
					});
				}

				var binding = new CustomBinding(config)
				{
					CloseTimeout = new TimeSpan(0, 0, 0, 60),
					OpenTimeout = new TimeSpan(0, 0, 0, 60),
					SendTimeout = new TimeSpan(0, 0, 10, 0),
					ReceiveTimeout = new TimeSpan(0, 0, 10, 0)
				};
				var client = new ZenreZoMtomServicesClient(binding, new EndpointAddress(endpoint));
				if (client.ClientCredentials != null)
				{
					client.ClientCredentials.UserName.UserName = username;
					client.ClientCredentials.UserName.Password = password;
				}

				// Same per-operation serializer limit as in Getclient, set here for the MTOM
				// contract's operations.
				foreach (OperationDescription mOp in client.Endpoint.Contract.Operations)
				{
					mOp.Behaviors.Find<DataContractSerializerOperationBehavior>().MaxItemsInObjectGraph = maxItemsInObjectGraph;
				}

				return client;
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
