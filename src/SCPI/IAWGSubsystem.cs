using System;
using System.Linq;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// SCPI Subsystem contract for ARS Output Radio Standard query and command operations.
    /// </summary>
    public interface IAWGSubsystem
    {
        /// <summary>
        /// This enables the channel generation.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="state">if set to <c>true</c> value is ON, or OFF otherwise.</param>
        void StateCmd(int awgIndex, bool state);

        /// <summary>
        /// This returns the status of the state command.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>The output state.</returns>
        bool StateQuery(int awgIndex);

        /// <summary>
        /// This commad defines the value in Hz necessary to 
        /// adjust for frequcency errors of the generic band as set 
        /// by the RADio:DLOutput:FREQuency or null value if the 
        /// frequency offset is not used.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="freqOffset">The frequency offset value.</param>
        void FreqOffsetCmd(int awgIndex, double freqOffset);

        /// <summary>
        /// This commad returns the value in Hz necessary to 
        /// adjust for frequcency errors of the generic band as set 
        /// by the RADio:DLOutput:FREQuency or null value if the 
        /// frequency offset is not used.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>The frequency offset value in herts (Hz).</returns>
        double FreqOffsetQuery(int awgIndex);

        /// <summary>
        /// This commad loads the ARB file from the WaveTerm Player 
        /// software folder.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="file">The ARB file path.</param>
        void LoadCmd(int awgIndex, string file);

        /// <summary>
        /// This commad returns the ARB file, including the extension,
        /// loaded into the WaveTerm Player software.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>The ARB file path.</returns>
        string LoadQuery(int awgIndex);

        /// <summary>
        /// This command configures the connector for external mapping. 
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="connectors">The connectors.</param>
        void MappingCmd(int awgIndex, int connectors);

        /// <summary>
        /// This command gets the connector configuration for external mapping. 
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>The connector configuration.</returns>
        int MappingQuery(int awgIndex);

        /// <summary>
        /// Plays the mode query.
        /// </summary>
        /// <param name="awgIndex">Index of the AWG.</param>
        /// <returns>SCPI PlayMode.</returns>
        PlayMode PlayModeQuery(int awgIndex);

        /// <summary>
        /// Plays the mode command
        /// </summary>
        /// <param name="awgIndex"></param>
        /// <param name="playMode"></param>
        void PlayModeCmd(int awgIndex, PlayMode playMode);

        /// <summary>
        /// This commad returns the value in dBm for the 
        /// maximum power level of the channel.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerActualQuery(int awgIndex);

        /// <summary>
        /// This commad returns the value in dBm for the 
        /// maximum power level of the channel.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerMaxQuery(int awgIndex);

        /// <summary>
        /// This commad returns the value in dBm for the 
        /// minimum power level of the channel.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerMinQuery(int awgIndex);

        /// <summary>
        /// This commad configures the level power in dBm 
        /// for the channel.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="power">The power in dBm.</param>
        void PowerCmd(int awgIndex, double power);

        /// <summary>
        /// This commad returns the current level power in dBm 
        /// of the channel configured. 
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerQuery(int awgIndex);

        /// <summary>
        /// This commad specifies the frequency in hertz for the generic band as defined by the 
        /// Keysight 89600 Modulation Software FRAME:PLAYback commands. If the format assigned 
        /// to the FRAME:FORMat command is LTEFdd or LTEFddCrc, this command allows 
        /// the user to override the default center frequency produced by the 89600 MS as defined 
        /// by the generic band.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="frequency">The frequency in hertz (Hz).</param>
        void RFFRequencyCmd(int awgIndex, double frequency);

        /// <summary>
        /// This commad specifies the frequency in hertz for the generic band as defined by the 
        /// Keysight 89600 Modulation Software FRAME:PLAYback commands. If the format assigned 
        /// to the FRAME:FORMat command is LTEFdd or LTEFddCrc, this command allows 
        /// the user to override the default center frequency produced by the 89600 MS as defined 
        /// by the generic band.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>The frequency in hertz (Hz).</returns>
        double RFFRequencyQuery(int awgIndex);

        /// <summary>
        /// This command allows the packets and subframes to start
        /// on a rising edge of either an internal trigger timer, a
        /// user defined format trigger key, or a pulsed NI DAQmx 
        /// trigger.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="mode">The triggering mode.</param>
        void TriggerSourceCmd(int awgIndex, TriggerSource mode);

        /// <summary>
        /// This command gets the triggering mode.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>The triggering mode.</returns>
        TriggerSource TriggerSourceQuery(int awgIndex);


        /// <summary> This command specifies the counter and the counter type (either packets or samples) for the
        /// external trigger timer. 
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="counter">The counter value.</param>
        /// <param name="type">The counter type.</param>
        void TriggerTimerCmd(int awgIndex, Int32 counter, TrigTimerCounterType type);

        /// <summary>
        /// This command returns the counter and the counter type (either packets or samples) for the
        /// external trigger timer.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>Comma delimiter counter and counter type (PACKet or SAMPle).</returns>
        string TriggerTimerQuery(int awgIndex);

        /// <summary>
        /// This command specifies the period between either packet or
        /// captured samples when the source that defines the end of the
        /// packet period has been exceeded before the last sample of the 
        /// last packet has occurred.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <param name="packetPeriod">The packet period.</param>
        /// <param name="samplePeriod">The sample period.</param>
        void TriggerPeriodCmd(int awgIndex, int packetPeriod, int samplePeriod);

        /// <summary>
        /// This command returns the period between either packet or captured
        /// samples when the source that defines the end of the packet
        /// period has been exceeded before the last sample of the last
        ///  packet has occurred.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        /// <returns>Comma delimited packet and simple period values.</returns>
        string TriggerPeriodQuery(int awgIndex);

        /// <summary>
        /// This command unloads the ARB file loaded into the WaveTerm player.
        ///  </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        void UnloadCmd(int awgIndex);

        /// <summary>
        /// This commad sets default values.
        /// </summary>
        void Reset();

        /// <summary>
        /// This command configures the working mode of the AWG.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        void ModeCmd(int awgIndex, AwgWorkingMode mode);

        /// <summary>
        /// This command returns the working mode of the AWG.
        /// </summary>
        /// <param name="awgIndex">Index of the MOD Output subsystem.</param>
        AwgWorkingMode ModeQuery(int awgIndex);
    }
}
