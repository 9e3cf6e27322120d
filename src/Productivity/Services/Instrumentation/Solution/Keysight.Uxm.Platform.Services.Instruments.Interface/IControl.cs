/*
 * Declares a WCF contract for radio heads and related connector settings. Head power is switched
 * with no connector argument, while mode, trigger threshold, modem test mode, compensation and
 * calibration flags, RSSI readings, message status and firmware are handled per ConnectorId.
 * Several settings come as a setter taking a ConnectorId and a value, paired with a getter taking
 * the same ConnectorId. Every operation declares PlatformSvcFault as its only typed fault.
 */
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using Faults;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// SessionMode.Allowed lets a session-capable binding keep a session per client proxy without
    /// requiring one, so an implementation cannot count on per-session state existing.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IControl
    {
        /// <summary>
        /// Neither this nor HeadsPowerOn takes a connector, unlike every other head operation here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadsPowerOff();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadsPowerOn();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadsSetMode(ConnectorId connector, RadioHeadMode mode);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        RadioHeadMode HeadsGetMode(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        bool HeadsGetState(ConnectorId connector);

        /// <summary>
        /// Trigger threshold and modem test mode can be set here but have no matching getter in
        /// this contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadsSetTriggerThreshold(ConnectorId connector, uint value);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadsSetModemTestMode(ConnectorId connector, ModemTestMode testMode);

        /// <summary>
        /// Returns a sequence of sbyte values for the connector, whereas GetInstantModemCiuRssi
        /// returns a single sbyte.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        IEnumerable<sbyte> HeadsGetModemRssi(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        sbyte GetInstantModemCiuRssi(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        string GetRRHMessageStatus(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadsSetTempCompensationState(ConnectorId connector, bool state);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        bool HeadsGetTempCompensationState(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void CiuSetCalibrationState(ConnectorId connector, bool state);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        bool CiuGetCalibrationState(ConnectorId connector);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void SetSpectralFlatnessCompensationState(ConnectorId connector, bool state);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        bool GetSpectralFlatnessCompensationState(ConnectorId connector);

        /// <summary>
        /// This is the only operation taking several connectors in one call. filePath travels as
        /// plain text, so any file it names must be reachable from the service process, not only
        /// from the client.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        void HeadUpdateFirmware(IEnumerable<ConnectorId> connectors, string filePath);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        string HeadGetFirmwareVersion(ConnectorId connector);
    }
}
