/*
 * Declares the WCF service contract for controlling radio heads and channel cards: per-head mode,
 * trigger threshold, modem test mode, compensation switches and firmware updates, plus counts of
 * available units. Most operations are addressed by an mmwIndex. The CIU calibration pair instead
 * takes a CIU index and a channel card index, and Reset and the two count queries take no
 * argument. In this contract, methods ending in Cmd return nothing, and the matching Query methods
 * return the setting, so a caller can set a value with one and read it back with the other.
 */
using Keysight.Uxm.Platform.Services.Instruments.Interfaces;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract()]
    public interface IControlSubsystem
    {
        [OperationContract()]
        void ModeCmd(int mmwIndex, RadioHeadMode mode);
        [OperationContract()]
        void TriggerThrsholdCmd(int mmwIndex, int value);
        [OperationContract()]
        void Reset();
        [OperationContract()]
        RadioHeadMode ModeQuery(int mmwIndex);
        [OperationContract()]
        void TriggerThrsholdAlignmentCmd(int mmwIndex);

        [OperationContract()]
        int AvailableRRHsQuery();

        [OperationContract()]
        int AvailableCIUsQuery();

        [OperationContract()]
        void ModemTestModeCmd(int mmwIndex, ModemTestMode testMode);

        [OperationContract()]
        string ModemRssiQuery(int mmwIndex);

        [OperationContract()]
        string ModemCiuInstantRssiQuery(int mmwIndex);

        [OperationContract()]
        string MessageStatusQuery(int mmwIndex);

        //Temperature Compensation
        [OperationContract()]
        void TempCompensationStateCmd(int mmwIndex, int state);

        [OperationContract()]
        int TempCompensationStateQuery(int mmwIndex);

        //CIU calibration compensation
        [OperationContract()]
        void CiuCalibrationStateCmd(int ciuIndex, int ciuChannelCardIndex, int enable);

        [OperationContract()]
        int CiuCalibrationStateQuery(int ciuIndex, int ciuChannelCardIndex);

        //RRH Flatness Compensation
        [OperationContract()]
        void HeadFlatnessCompensationCmd(int mmwIndex, int enable);

        [OperationContract()]
        void HeadFlatnessCompensationAllCmd(int mmwIndex, int enable);

        [OperationContract()]
        int HeadFlatnessCompensationQuery(int mmwIndex);

        [OperationContract()]
        void HeadUpdateFirmwareCmd(int mmwIndex, string filePath);

        [OperationContract()]
        string HeadUpdateFirmwareQuery(int mmwIndex);

        /// <summary>
        /// Takes the same mmwIndex and filePath as HeadUpdateFirmwareCmd, and
        /// HeadUpdateFirmwareQuery is the only read-back this contract offers for either update
        /// call.
        /// </summary>
        [OperationContract()]
        void HeadUpdateFirmwareAllCmd(int mmwIndex, string filePath);
    }
}
