/*
 * Declares a WCF service contract to subscribe an endpoint address and unsubscribe by identifier.
 */
using System.ServiceModel;

namespace ADT.ServiceContracts
{
    [ServiceContract]
    public interface ISubscribe
    {
        [OperationContract]
        string Subscribe(string endpointAddress);

        [OperationContract]
        void Unsubscribe(string subscriptionIdentifier);
    }
}
