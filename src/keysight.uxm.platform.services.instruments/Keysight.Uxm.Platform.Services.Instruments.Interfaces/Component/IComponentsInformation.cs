using System.Collections.Generic;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// No FaultContract is declared, so failures in these lookups cannot reach clients as typed
    /// faults, only as generic ones.
    /// </summary>
    [ServiceContract]
    public interface IComponentsInformation
    {
        /// <summary>
        /// Get all the components.
        /// </summary>
        [OperationContract]
        IEnumerable<Component> GetComponents();

        /// <summary>
        /// Gets a component by name.
        /// </summary>
        /// <param name="instrumentName">Component Name.</param>
        [OperationContract]
        Component GetComponent(string instrumentName);
    }
}
