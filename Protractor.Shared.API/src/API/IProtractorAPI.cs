using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Protractor.Shared.API {
	
		/// <summary>
		/// This is an interface to all exceptions.
		/// </summary>
		public interface IProtractorAPIException {

			string Code { get; set; }
	
			string Message { get; set; }

			string MessageKey { get; set; }

			object[] MessageData { get; set; }

			string Detail { get; set; }

			string StackTrace { get; }

			string LocalCallStack { get; }

			string RemoteCallStack { get; set; }

		}
	
}

namespace Protractor.Shared.API {
	/// <summary>
	/// Base class for all serviced requested which returns a non void response.
	/// </summary>
	[GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[ServiceContractAttribute(Namespace="http://www.service-vendor.example/ApiNET", ConfigurationName="Protractor.Shared.API.IProtractorAPI")]
	internal interface IProtractorAPI {
		[OperationContractAttribute(Action="http://www.service-vendor.example/ApiNET/IProtractorAPI/Execute", ReplyAction="http://www.service-vendor.example/ApiNET/IProtractorAPI/ExecuteResponse")]
		[FaultContractAttribute(typeof(ProtractorAPIFault), Action="http://www.service-vendor.example/ApiNET/IProtractorAPI/ExecuteProtractorAPIFaultFaul" +
				"t", Name="ProtractorAPIFault", Namespace="http://www.service-vendor.example/ApiNET/API")]
		byte[] Execute(byte[] requestMessage);
	}
}
