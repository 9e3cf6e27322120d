using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.ServiceModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
	/// <summary>
	/// Fading service interface.
	/// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
	public interface IFading
	{
        /// <summary>
        /// Loads Emu. Stream. from file.
        /// </summary>
        /// <param name="filePath"> .emu file path. </param>
        /// <param name="unitId"> The unit identifier. </param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void LoadFile(string filePath, int unitId = 0);


		/// <summary>
		/// Loads emu stream to ADL.
		/// </summary>
		/// <param name="stream">emu stream. </param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void LoadStream(EmulationStream stream);


        /// <summary>
        /// Sets emulation configuration.
        /// </summary>
        /// <param name="profiles"> The emulation profiles. </param>
        /// <param name="dopplerFrequency">The doppler frequency. </param>
        /// <param name="unitId"> The unit identifier. </param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ConfigureProfile(IEnumerable<EmulationProfile> profiles, double dopplerFrequency, int unitId = 0);


        /// <summary>Queries availability of fader for current application</summary>
        /// <return>True if fader is available for current application</return>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool IsAvailable( int unitId = 0 );


        /// <summary>Starts the fading emulation.</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(LicenseFeatureNotFoundFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Start(int unitId = 0 );


        /// <summary>Stops the fading emulation.</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Stop(int unitId = 0 );


        /// <summary>Pauses the fading emulation.</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Pause(int unitId = 0) ;


        /// <summary>Queries the state of emulation.</summary>
        /// <param name="unitId">The fader unit Id.</param>
        /// <returns>
        /// Emulation state which can be Stopped, Running, or Paused.
        /// </returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        EmulationState GetState(int unitId = 0);


		/// <summary>Sets fader to zero matrix mode (ie turns off all RF output).</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetZeroMatrix(int unitId = 0);


        /// <summary>Sets fader to identity matrix mode.</summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetIdentityMatrix(int unitId = 0);


		/// <summary>
		/// Sets the custom channel matrix.
		/// </summary>
		/// <param name="matrix">The matrix.</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
		void SetCustomChannelMatrix(Complex[][] matrix, int unitId = 0);


        /// <summary>
        /// Loading doppler frequency into uxm fading system.
        /// </summary>
        /// <param name="frequency">Doppler Frequency</param>
        /// <param name="unitId">unit id</param>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetDopplerFrequency(double frequency , int unitId = 0);


        /// <summary>
        /// Gets Doppler Frequency for a fader unit
        /// </summary>
        /// <param name="unitId">Unit Id</param>
        /// <returns>Doppler Frequency</returns>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double GetDopplerFrequency(int unitId = 0);

        /// <summary>
        /// Reset fader instrument service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset(int unitId = 0);
    }
}
