/*
 * Declares a WCF contract for per-connector gain, frequency and power settings keyed by
 * ConnectorId, with PlatformSvcFault as the only declared fault detail.
 */
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// SessionMode.Allowed lets this contract run over bindings with or without a session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IPropsim
    {
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        double GetPropsimGain(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        double GetUxmCentralFreq(ConnectorId connector, double targetFreq, Direction direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void SetPropsimInputPower(ConnectorId connector, double power);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void SetPropsimMaximumOutputPower(ConnectorId connector, double power);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        double GetPropsimOutputPower(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void SetRemoteRadioHeadInputPower(ConnectorId connector, PropsimPower power);
    }
}
