// Stand-in for the product's API server (not in this source): the service side of the WCF
// contract that Protractor.Shared.API's internal IProtractorAPI calls. Name, namespace and
// actions are the client's, so both sides meet on the wire.
using System.ServiceModel;
using Protractor.Shared.API;

namespace ProtractorServer
{
    [ServiceContract(Name = "IProtractorAPI", Namespace = "http://www.service-vendor.example/ApiNET")]
    public interface IProtractorAPI
    {
        [OperationContract(Action = "http://www.service-vendor.example/ApiNET/IProtractorAPI/Execute", ReplyAction = "http://www.service-vendor.example/ApiNET/IProtractorAPI/ExecuteResponse")]
        [FaultContract(typeof(ProtractorAPIFault), Action = "http://www.service-vendor.example/ApiNET/IProtractorAPI/ExecuteProtractorAPIFaultFault", Name = "ProtractorAPIFault", Namespace = "http://www.service-vendor.example/ApiNET/API")]
        byte[] Execute(byte[] requestMessage);
    }
}
