/*
 * Declares a WCF service contract of per-port alignment queries and measurements, each keyed by a
 * uint port and mostly by a frequency, returning a double except for an int and a string result.
 * Every operation carries [OperationContract] and can report failure as a typed SOAP fault with
 * PlatformSvcFault, BoardExecutionFault or BoardCommunicationFault detail, so clients catch
 * FaultException of those types. The contract itself keeps no state and sets no call order.
 */
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// With no arguments, [ServiceContract] takes the interface name as the contract name along
    /// with the default namespace, so renaming the interface changes what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface IInternalAlignments
    {
        #region Detectors

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetDownlinkTargetInputPower(uint port, double frequency, double papr, Direction direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetDetectorTargetLevel(uint port, double frequency, Direction direction);

        /// <summary>
        /// The method is void but has no IsOneWay, so the caller still waits for the reply and
        /// receives any declared fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetLoopbackInternalPath(uint port, bool status);


        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double MeasureDetectorLevel(uint port, double frequency, Direction direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetInternalLoopbackPathGain(uint port, double frequency);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double MeasureLoopbackReceiverPower(uint port, double frequency, double eip);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetInternalDownlinkGain(uint port, double frequency);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetInternalUplinkGain(uint port, double frequency);

        #region Internal Transciever Alignments

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        int SetInternalRrhTriggerDacThreslhold(uint port);

        /// <summary>
        /// The Direction.TX default is filled in by the C# compiler at each call site that compiles
        /// against this interface. It is not part of the wire contract, so a client built from
        /// generated metadata must pass the direction itself.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        string MeasureLo(uint port, Direction direction = Direction.TX);

        #endregion
        #endregion
    }
}
