/*
 * Declares the WCF contract for power measurement channels. Each channel is mapped to a connector,
 * switched on or off, given an EIP, a frequency, an RF frequency and a length, and each of these
 * can be read back. MeasureQuery returns a single reading as a double. Reset and
 * AvailableChannelsQuery take no channel, and the latter returns the channels as a string.
 */
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract]
    public interface IPMSubsystem
    {
        [OperationContract]
        void MappingCmd(int channel, int connector);
        [OperationContract]
        int MappingQuery(int channel);

        [OperationContract]
        void StateCmd(int channel, bool state);
        [OperationContract]
        bool StateQuery(int channel);

        [OperationContract]
        void EipCmd(int channel, double eip);
        [OperationContract]
        double EipQuery(int channel);

        [OperationContract]
        void FrequencyCmd(int channel, double frequency);
        [OperationContract]
        double FrequencyQuery(int channel);

        [OperationContract]
        void RfFrequencyCmd(int channel, double rffrequency);
        [OperationContract]
        double RfFrequencyQuery(int channel);

        [OperationContract]
        void LengthCmd(int channel, int length);
        [OperationContract]
        int LengthQuery(int channel);
        [OperationContract]
        void Reset();
        [OperationContract]
        double MeasureQuery(int channel);
        [OperationContract]
        string AvailableChannelsQuery();
    }
}
