/*
 * Declares the WCF contract for fading emulation on a unit chosen by unitId. It covers loading a
 * file, configuring cells, profiles, correlation and Doppler frequency, controlling the emulation
 * run, and building a static matrix. Queries return strings, except IsFadingEnabled, which returns
 * a bool.
 */
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract]
    public interface IFadingSubsystem
    {
        [OperationContract]
        bool IsFadingEnabled(int unitId);

        [OperationContract]
        void LoadFileCmd(int unitId, string ftpFile);

        [OperationContract]
        string LoadFileQuery(int unitId);

        [OperationContract]
        string EmulationStateQuery(int unitId);

        [OperationContract]
        void ConfigureEmulationCmd(int unitId, string cellIds, string profiles, string correlation, double DopplerFreq);

        [OperationContract]
        void StartEmulationCmd(int unitId);

        [OperationContract]
        void StopEmulationCmd(int unitId);

        [OperationContract]
        void PauseEmulationCmd(int unitId);

        [OperationContract]
        void DopplerFrequencyCmd(int unitId, double frequency);

        [OperationContract]
        string DopplerFrequencyQuery(int unitId);

        /* Static Matrix Commands */
        [OperationContract]
        void SetStaticMatrixCmd(int unitId, double input, double output, double real, double imag);

        [OperationContract]
        void SetZeroMatrixCmd(int unitId);

        [OperationContract]
        void SetIdentityMatrixCmd(int unitId);

        [OperationContract]
        void ApplySMatrixCmd(int unitId);

        [OperationContract]
        void Reset();

        /// <summary>
        /// WCF does not allow two operations with the same name in one contract, so this overload
        /// is exposed as ResetUnit; without the Name, hosting the service would fail.
        /// </summary>
        [OperationContract(Name = "ResetUnit")]
        void Reset(int unitId);
    }
}
