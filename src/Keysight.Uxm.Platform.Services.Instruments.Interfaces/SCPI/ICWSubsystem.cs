using System;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// SCPI Subsystem contract for CW query and command operations.
    /// </summary>
    public interface ICWSubsystem
    {
        /// <summary>
        /// Configures the connector mapping.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <param name="connector">The connector.</param>
        void MappingCmd(int cwIndex, int connector);

        /// <summary>
        /// Returns the connector mapping.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>The connector.</returns>
        int MappingQuery(int cwIndex);

        /// <summary>
        /// Enables or disables the CW generation.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <param name="state">if set to <c>true</c> value is ON, or OFF otherwise.</param>
        void StateCmd(int cwIndex, bool state);

        /// <summary>
        /// Returns the CW generation state.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>The output state.</returns>
        bool StateQuery(int cwIndex);

        /// <summary>
        /// Configures the frequency offset in Hz.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <param name="freqOffset">The frequency offset value.</param>
        void FreqOffsetCmd(int cwIndex, double freqOffset);

        /// <summary>
        /// Returns the frequency offset in Hz.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>The frequency offset value.</returns>
        double FreqOffsetQuery(int cwIndex);

        /// <summary>
        /// Returns the maximum frequency.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>The frequency in hertz (Hz).</returns>
        double FrequencyMaxQuery(int cwIndex);

        /// <summary>
        /// Returns the current power level in dBm.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerQuery(int cwIndex);

        /// <summary>
        /// Configures the power level in dBm.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <param name="power">The power in dBm.</param>
        void PowerCmd(int cwIndex, double power);

        /// <summary>
        /// Returns the maximum power level in dBm.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerMaxQuery(int cwIndex);

        /// <summary>
        /// Returns the minimum power level in dBm.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerMinQuery(int cwIndex);

        /// <summary>
        /// Returns the actual power level in dBm.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>dBm power value.</returns>
        double PowerActualQuery(int cwIndex);

        /// <summary>
        /// Returns the minimum frequency.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>The frequency in hertz (Hz).</returns>
        double FrequencytMinQuery(int cwIndex);

        /// <summary>
        /// Configures the RF frequency in Hz.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <param name="rfFrequency">The frequency in hertz (Hz).</param>
        void RFFRequencyCmd(int cwIndex, double rfFrequency);

        /// <summary>
        /// Returns the RF frequency in Hz.
        /// </summary>
        /// <param name="cwIndex">Index of the CW subsystem.</param>
        /// <returns>The frequency in hertz (Hz).</returns>
        double RFFRequencyQuery(int cwIndex);

        /// <summary>
        /// Restores the subsystem to its default values.
        /// </summary>
        void Reset();
    }
}
