/*
 * Defines a duplex WCF pair: clients call the subscribe and unsubscribe operations on
 * IPlatformServicesNotifications, and the service pushes events back through the
 * IPlatformServiceEvents callback contract. Each event kind has its own subscribe and unsubscribe
 * pair. The service must hold the client's callback channel, so the binding has to be duplex with
 * a session.
 */
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    public interface IPlatformServiceEvents
    {
        /// <summary>
        /// IsOneWay lets the service fire an event without waiting for the client to handle it. No
        /// reply or fault comes back, so an error in the client's handler is not reported to the
        /// sender.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnTriggerGenerated(TrigConnector connectorId);

        [OperationContract(IsOneWay = true)]
        void TSOnPowerChange(OutputCellId outputCell);

        [OperationContract(IsOneWay = true)]
        void GngOnPowerChange(int channel);

        [OperationContract(IsOneWay = true)]
        void OnCaptureReady(CaptureData capture);

        [OperationContract(IsOneWay = true)]
        void CwOnPowerChange(ChannelId channel);

        [OperationContract(IsOneWay = true)]
        void AWGOnPowerChange(ChannelId channel);

        [OperationContract(IsOneWay = true)]
        void OnCorrectionSetChange(CorrectionSet cSet);

        [OperationContract(IsOneWay = true)]
        void OnConnectorStateChange(ConnectorId connector, Direction direction);
    }

    /// <summary>
    /// The Namespace value is part of the contract's XML identity, so client and service must both
    /// use the same string.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IPlatformServiceEvents),
        Namespace = "IPlatformServicesNotifications")]
    public interface IPlatformServicesNotifications
    {
        [OperationContract]
        void SubscribesToTriggerGenerated();

        [OperationContract]
        void UnsubscribesToTriggerGenerated();

        [OperationContract]
        void SubscribesToTsPowerAdjustedChange();

        [OperationContract]
        void UnsubscribesToTsPowerAdjustedChange();

        [OperationContract]
        void SubscribesToCwPowerAdjustedChange();

        [OperationContract]
        void UnsubscribesToCwPowerAdjustedChange();

        [OperationContract]
        void SubscribesToGngPowerAdjustedChange();

        [OperationContract]
        void UnsubscribesToGngPowerAdjustedChange();

        [OperationContract]
        void SubscribesToAwgPowerAdjustedChange();

        [OperationContract]
        void UnsubscribesToAwgPowerAdjustedChange();

        [OperationContract]
        void SubscribesToCorrectionSetChange();

        [OperationContract]
        void UnsubscribesToCorrectionSetChange();

        [OperationContract]
        void SubscribesToCaptureReady();

        [OperationContract]
        void UnsubscribeToCaptureReady();

        [OperationContract]
        void SubscribesToConnectorStateChange();

        [OperationContract]
        void UnsubscribeToConnectorStateChange();
    }
}
