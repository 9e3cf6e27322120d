/*
 * Declares the WCF contract for trigger configuration. Most operations pick a trigger by its first
 * int and the hardware by the last two, unit and dcb. Reset and MeasOutDelayQuery take only a unit
 * number and dcb. The blanking commands take a connector instead and no unit or dcb. The type,
 * timed, protocol, GSignal and MeasOut settings each come as a Cmd that returns nothing and a
 * Query that returns an int or a string.
 */
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract()]
    public interface ITTGSubsystem
    {
        #region Triggers Common commands

        [OperationContract()]
        void Reset(int uxm, int dcb);

        [OperationContract()]
        int MeasOutDelayQuery(int unit, int dcb);

        /// <summary>
        /// state is passed as an int rather than a bool, and StateQuery returns it the same way.
        /// </summary>
        [OperationContract()]
        void StateCmd(int trigger, int state, int unit, int dcb);

        [OperationContract()]
        int StateQuery(int trigger, int unit, int dcb);

        #endregion

        #region Triggers Type commands

        /// <summary>
        /// type is read back by TypeQuery as the same TrigType enum.
        /// </summary>
        [OperationContract()]
        void TypeCmd(int trigger, TrigType type, int unit, int dcb);

        [OperationContract()]
        TrigType TypeQuery(int trigger, int unit, int dcb);

        #endregion

        #region Blanking commands

        /// <summary>
        /// There are two blanking setters: one names the connector by SCPIConnectors and the other
        /// by plain int. Both take the state as an int.
        /// </summary>
        [OperationContract()]
        void BlankingConnectorStateCmd(SCPIConnectors connector, int state);

        [OperationContract()]
        void BlankingStateCmd(int connector, int state);

        #endregion

        #region Timed commands

        /// <summary>
        /// Delay, width and period are ints, and the contract states no unit for them.
        /// </summary>
        [OperationContract()]
        void TimedDelayCmd(int trigger, int delay, int unit, int dcb);

        [OperationContract()]
        int TimedDelayQuery(int trigger, int unit, int dcb);

        [OperationContract()]
        void TimedWidthCmd(int trigger, int width, int unit, int dcb);

        [OperationContract()]
        int TimedWidthQuery(int trigger, int unit, int dcb);

        [OperationContract()]
        void TimedPeriodCmd(int trigger, int period, int unit, int dcb);

        [OperationContract()]
        int TimedPeriodQuery(int trigger, int unit, int dcb);

        /// <summary>
        /// type is a TrigTimerCounterType. TimedTimeQuery returns a string, unlike the int returns
        /// of the other timed queries.
        /// </summary>
        [OperationContract()]
        void TimedTimeCmd(int trigger, TrigTimerCounterType type, int time, int unit, int dcb);

        [OperationContract()]
        string TimedTimeQuery(int trigger, int unit, int dcb);

        #endregion

        #region Protocol commands

        [OperationContract()]
        void ProtocolDelayCmd(int trigger, int delay, int unit, int dcb);

        [OperationContract()]
        int ProtocolDelayQuery(int trigger, int unit, int dcb);

        [OperationContract()]
        void ProtocolWidthCmd(int trigger, int width, int unit, int dcb);

        [OperationContract()]
        int ProtocolWidthQuery(int trigger, int unit, int dcb);

        #endregion

        #region GSignal commands

        [OperationContract()]
        void GSignalODelayCmd(int trigger, int delay, int unit, int dcb);

        [OperationContract()]
        int GSignalODelayQuery(int trigger, int unit, int dcb);

        /// <summary>
        /// The pattern is set as a string and read back as a string.
        /// </summary>
        [OperationContract()]
        void GSignalPatternCmd(int trigger, string pattern, int unit, int dcb);

        [OperationContract()]
        string GSignalPatternQuery(int trigger, int unit, int dcb);

        [OperationContract()]
        void GSignalTimeCmd(int trigger, TrigTimerCounterType type, int time, int unit, int dcb);

        [OperationContract()]
        string GSignalTimeQuery(int trigger, int unit, int dcb);

        #endregion

        #region MeasOut commands

        /// <summary>
        /// The mode is set through an int state and read back as an int.
        /// </summary>
        [OperationContract()]
        void MeasOutCModeCmd(int trigger, int state, int unit, int dcb);

        [OperationContract()]
        int MeasOutCModeQuery(int trigger, int unit, int dcb);

        [OperationContract()]
        void MeasOutWidthCmd(int trigger, int width, int unit, int dcb);

        [OperationContract()]
        int MeasOutWidthQuery(int trigger, int unit, int dcb);

        #endregion

        #region TPeriod

        /// <summary>
        /// Packet comes before sample here, the same order as PacketSamplePeriodCmd in the DAQ
        /// contract and TPeriodCmd in the GNG contract. The query returns both as one string.
        /// </summary>
        [OperationContract()]
        void TPeriodCmd(int trigger, int packet, int sample, int unit, int dcb);

        [OperationContract()]
        string TPeriodQuery(int trigger, int unit, int dcb);
        #endregion
    }
}
