/*
 * Internal WCF contract with one call taking and returning nothing.
 */
using System.ServiceModel;

namespace WcfServices.Contract
{
    [ServiceContract]
    internal interface IConnectionService
    {
        [OperationContract]
        void CheckConnection();
    }
}
