/*
 * WCF service contract for connector queries: one lists every available connector, the other lists
 * the source connectors for a given connector id, and either may fault with PlatformSvcFault.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// SessionMode.Allowed lets a binding use sessions without requiring one.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IConfiguration
    {
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        IEnumerable<Connector> GetAvailableConnectors();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        IEnumerable<Connector> GetSourceConnectors(ConnectorId id);
    }
}
