/*
 * Declares a duplex WCF contract that reads status for a component named by a string and, once a
 * client subscribes, pushes changes back to that client through the IStatusEvents callback. The
 * binding must therefore support callbacks.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using Faults;
    using Keysight.InstrumentServices.Common.StatusReporting;
    using System.ServiceModel;

    /// <summary>
    /// External instrument status service contract, with IStatusEvents as its callback contract.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IStatusEvents), Namespace = "ExtInstrumentStatus")]
    public interface IExtInstrumentStatus
    {
        /// <summary>
        /// No fault type is declared for this operation, for GetErrorQueue or for GetStatus, so a
        /// client cannot catch a typed PlatformSvcFault from these three.
        /// </summary>
        [OperationContract]
        string[] GetReporters(string componentName);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void SubscribeToStatusChanges(string componentName);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void UnsubscribeFromStatusChanges(string componentName);

        [OperationContract]
        string[] GetErrorQueue(string componentName);

        [OperationContract]
        ComponentState GetStatus(string componentName);
    }
}
