using System.Collections.Generic;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// External correction service interface 
    /// </summary>
    [ServiceContract]
    public interface IExternalCompensation
    {
        /// <summary>
        /// SystemState
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool GetSystemState();

        /// <summary>
        /// SystemActivate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SystemActivate();


        /// <summary>
        /// SystemDeactivate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SystemDeactivate();


        /// <summary>
        ///  SystemReset
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SystemReset();


        /// <summary>
        /// PortsDefinedCSetsGet  -  returns a list of integers, one for each port. Each integer has bits set
        /// to indicate which CSets are defined for the port. CSet 0x00000001 for bit 0, etc.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<uint> PortsDefinedCSetsGet();


        /// <summary>
        /// PortsActiveCSetsGet  -  returns a list of integers, one for each port. Each integer has bits set
        /// to indicate which CSets are active for the port. CSet 0x00000001 for bit 0, etc.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<uint> PortsActiveCSetsGet();


        /// <summary>
        /// PortReset.
        /// </summary>
        /// <param name="port"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortReset(uint port);


        /// <summary>
        /// PortDirectionSet
        /// </summary>
        /// <param name="port"></param>
        /// <param name="direction"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortDirectionSet(uint port, PortDirection direction);


        /// <summary>
        /// PortDirectionGet.
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        PortDirection PortDirectionGet(uint port);


        /// <summary>
        /// PortDefinedCSetsGet  -  Returns "list" of CSet numbers for the specified port that are defined.
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<CorrectionSet> PortDefinedCSetsGet(uint port);


        /// <summary>
        /// PortActiveCSetsGet  -  Returns "list" of CSet numbers for the specified port that are enabled.
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<CorrectionSet> PortActiveCSetsGet(uint port);


        /// <summary>
        /// PortEnableAllCSets.
        /// </summary>
        /// <param name="port"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortEnableAllCSets(uint port);


        /// <summary>
        /// PortDisableAllCSets.
        /// </summary>
        /// <param name="port"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void PortDisableAllCSets(uint port);


        /// <summary>
        /// CSetReset.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetReset(uint port, CorrectionSet cset);


        /// <summary>
        /// CSetDirectionSet.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        /// <param name="direction"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetDirectionSet(uint port, CorrectionSet cset, CSetDirection direction);


        /// <summary>
        /// CSetDirectionGet.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        CSetDirection CSetDirectionGet(uint port, CorrectionSet cset);


        /// <summary>
        /// CSetEnable.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetEnable(uint port, CorrectionSet cset);

        /// <summary>
        /// CSetDisable
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetDisable(uint port, CorrectionSet cset);


        /// <summary>
        /// CSetCorrectionDataSet.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        /// <param name="corrData"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void CSetCorrectionDataSet(uint port, CorrectionSet cset, List<CorrectionData> corrData);


        /// <summary>
        /// CSetCorrectionDataGet.
        /// </summary>
        /// <param name="port"></param>
        /// <param name="cset"></param>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<CorrectionData> CSetCorrectionDataGet(uint port, CorrectionSet cset);


        /// <summary>
        /// ProfileCreate.
        /// </summary>
        /// <param name="name"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ProfileCreate(string name);


        /// <summary>
        /// ProfileDelete.
        /// </summary>
        /// <param name="name"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ProfileDelete(string name);


        /// <summary>
        /// ProfileLoad.
        /// </summary>
        /// <param name="name"></param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ProfileLoad(string name);


        /// <summary>
        /// ProfileGet.
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<string> ProfileGet();


        /// <summary>
        /// Returns the profile data for one port in the given direction. Unlike the members above,
        /// this one and the two subscription members below carry no OperationContract attribute, so
        /// WCF leaves them out of the service contract: a client proxy generated from it will not
        /// have them, and they can only be called on an implementation held directly. Adding the
        /// attribute, with the same three FaultContract entries used above, would put them on the
        /// wire and make ProfileData part of the contract that must serialize.
        /// </summary>
        ProfileData GetProfileData(uint port, PortDirection direction);

        /// <summary>
        /// Subscribe to the correction set change notification.
        /// </summary>
        void SubscribesToCorrectionSetChange();

        /// <summary>
        /// Unsubscribe to the correction set change notification.
        /// </summary>
        void UnsubscribesToCorrectionSetChange();
    }
}
