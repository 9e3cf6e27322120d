/*
 * Exposes, as a WCF contract, control of correction sets at three levels: the whole system, a
 * port, and one CorrectionSet addressed together with its port. Named profiles sit alongside these
 * and are handled by string name. Most members carry [OperationContract] and the same three fault
 * details. GetProfileData and the two correction-set subscription methods at the end have no
 * attributes, so WCF does not expose them and they can only be called on an implementing object
 * directly.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// This contract declares no callback contract, so it cannot push notifications itself;
    /// OnCorrectionSetChange is delivered through IPlatformServiceEvents instead.
    /// </summary>
    [ServiceContract]
    public interface IInternalCompensation
    {
        #region Compensation Sets

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetSystemState();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SystemActivate();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SystemDeactivate();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SystemReset();

        /// <summary>
        /// Ports come back as a List&lt;uint&gt; of port numbers, the same uint form every
        /// port-level operation below takes, so the result can be passed straight back into them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<uint> PortsDefinedCSetsGet();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<uint> PortsActiveCSetsGet();

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortReset(uint port);

        /// <summary>
        /// Port direction uses PortDirection while a set's direction uses the separate
        /// CSetDirection type, so the two values cannot be passed interchangeably; GetProfileData
        /// also takes a PortDirection.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortDirectionSet(uint port, PortDirection direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        PortDirection PortDirectionGet(uint port);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<CorrectionSet> PortDefinedCSetsGet(uint port);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<CorrectionSet> PortActiveCSetsGet(uint port);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortEnableAllCSets(uint port);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortDisableAllCSets(uint port);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetReset(uint port, CorrectionSet cset);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetDirectionSet(uint port, CorrectionSet cset, CSetDirection direction);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        CSetDirection CSetDirectionGet(uint port, CorrectionSet cset);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetEnable(uint port, CorrectionSet cset);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetDisable(uint port, CorrectionSet cset);

        /// <summary>
        /// Correction data for one set is passed as a whole List&lt;CorrectionData&gt;, and
        /// CSetCorrectionDataGet returns the same shape, so a read, edit and write back goes
        /// through these two calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetCorrectionDataSet(uint port, CorrectionSet cset, List<CorrectionData> corrData);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<CorrectionData> CSetCorrectionDataGet(uint port, CorrectionSet cset);
        #endregion

        #region Profiles

        /// <summary>
        /// Profiles are addressed by the string name alone; ProfileGet returns a
        /// List&lt;string&gt;, matching the name these operations take.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ProfileCreate(string name);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ProfileDelete(string name);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ProfileLoad(string name);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<string> ProfileGet();

        /// <summary>
        /// Without [OperationContract], WCF leaves this method out of the service description and
        /// remote clients cannot call it; only code holding the implementing object can.
        /// </summary>
        ProfileData GetProfileData(uint port, PortDirection direction);
        #endregion

        #region Events

        /// <summary>
        /// These also lack [OperationContract], so they are not remote operations here.
        /// IPlatformServicesNotifications declares methods with the same signatures, so a class
        /// implementing both interfaces satisfies both with one public method each.
        /// </summary>
        void SubscribesToCorrectionSetChange();
        void UnsubscribesToCorrectionSetChange();
        #endregion
    }
}
