/*
 * Declares the WCF contract for noise generators, each chosen by gngIndex. It covers connector
 * mapping, on/off state, bandwidth, frequency offset, PSD, RF frequency, noise type and timing. It
 * also holds a covariance setting that takes no gngIndex. Setters return nothing, and most values
 * have a Query. Bandwidth, frequency offset and PSD also expose Max and Min queries.
 */
using System.ServiceModel;
namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract()]
    public interface IGNGSubsystem
    {
        [OperationContract()]
        void MappingCmd(int gngIndex, int connector);

        [OperationContract()]
        int MappingQuery(int gngIndex);

        /// <summary>
        /// state is an int here, whereas IPMSubsystem.StateCmd takes a bool.
        /// </summary>
        [OperationContract]
        void GngStateCmd(int gngIndex, int state);

        [OperationContract]
        int GngStateQuery(int gngIndex);

        /// <summary>
        /// The matrix arrives as two strings, one with the real parts and one with the imaginary
        /// parts, while CovarianceQuery returns a single string.
        /// </summary>
        [OperationContract]
        void CovarianceCmd(string realMatrix, string imagMatrix);

        [OperationContract]
        string CovarianceQuery();

        [OperationContract()]
        void BandwidthCmd(int gngIndex, double gngIndex2);

        [OperationContract()]
        double BandwidthMaxQuery(int gngIndex);

        [OperationContract()]
        double BandwidthhMinQuery(int gngIndex);

        [OperationContract()]
        double BandwidthQuery(int gngIndex);

        [OperationContract()]
        void FreqOffsetCmd(int gngIndex, double freqOffset);

        [OperationContract()]
        double FreqOffsetMaxQuery(int gngIndex);

        [OperationContract()]
        double FreqOffsetMinQuery(int gngIndex);

        [OperationContract()]
        double FreqOffsetQuery(int gngIndex);

        /// <summary>
        /// NoiseCDelay, NoiseLoad, NoiseSPeriod, NoiseSystemTime and NoiseTechSamplePacket are
        /// setters without the Cmd suffix, and each returns nothing.
        /// </summary>
        [OperationContract()]
        void NoiseCDelay(int gngIndex, int cdelay);

        [OperationContract()]
        int NoiseCDelayQuery(int cdelay);

        [OperationContract()]
        void NoiseLoad(int gngIndex, string filename);

        [OperationContract]
        void NoiseSPeriod(int gngIndex, int speriod);

        [OperationContract()]
        int NoiseSPeriodQuery(int gngIndex);

        [OperationContract()]
        void NoiseSystemTime(int gngIndex, int systemTime);

        [OperationContract()]
        int NoiseSystemTimeQuery(int gngIndex);

        /// <summary>
        /// Sample comes before packet here, while TPeriodCmd takes packet before sample. Because
        /// both are int, swapping them at a call site still compiles.
        /// </summary>
        [OperationContract()]
        void NoiseTechSamplePacket(int gngIndex, int sample, int packet);

        [OperationContract()]
        string NoiseTechSamplePacketQuery(int gngIndex);

        [OperationContract()]
        void PsdCmd(int gngIndex, double psd);

        [OperationContract()]
        double PsdQuery(int gngIndex);

        /// <summary>
        /// Besides PsdQuery, PSD has separate Actual, Max and Min reads, all returning double.
        /// </summary>
        [OperationContract()]
        double PsdActualQuery(int gngIndex);

        [OperationContract()]
        double PsdMaxQuery(int gngIndex);

        [OperationContract()]
        double PsdMinQuery(int gngIndex);

        [OperationContract()]
        void RFFRequencyCmd(int gngIndex, double frequency);

        [OperationContract()]
        double RFFRequencyQuery(int gngIndex);

        /// <summary>
        /// type is a NoiseType, whose ScpiName strings are CONStant and PATTern.
        /// </summary>
        [OperationContract()]
        void TypeCmd(int gngIndex, NoiseType type);

        [OperationContract()]
        NoiseType TypeQuery(int gngIndex);

        [OperationContract()]
        void TPeriodCmd(int gngIndex, int packet, int sample);

        [OperationContract()]
        string TPeriodQuery(int gngIndex);

        [OperationContract()]
        string NoiseLoadQuery(int arg);

        [OperationContract()]
        void Reset();
    }
}
