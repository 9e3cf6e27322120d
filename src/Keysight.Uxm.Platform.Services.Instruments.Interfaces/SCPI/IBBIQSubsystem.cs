namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// SCPI Subsystem contract for baseband IQ query and command operations.
    /// </summary>
    public interface IBBIQSubsystem
    {
        /// <summary>
        /// Configures the number of antennas.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <param name="antenna">The antenna count.</param>
        void AntennasCmd(int unitId, int antenna);

        /// <summary>
        /// Returns the number of antennas.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <returns>The antenna count.</returns>
        int AntennasQuery(int unitId);

        /// <summary>
        /// Configures the local MAC address.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <param name="macAddress">The MAC address.</param>
        void LocalMACAddressCmd(int unitId, string macAddress);

        /// <summary>
        /// Returns the local MAC address.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <returns>The MAC address.</returns>
        string LocalMACAddressQuery(int unitId);

        /// <summary>
        /// Configures the remote MAC address.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <param name="macAddress">The MAC address.</param>
        void RemoteMACAddressCmd(int unitId, string macAddress);

        /// <summary>
        /// Returns the remote MAC address.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <returns>The MAC address.</returns>
        string RemoteMACAddressQuery(int unitId);

        /// <summary>
        /// Configures the timing advance.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <param name="timingAdvance">The timing advance value.</param>
        void TimingAdvanceCmd(int unitId, int timingAdvance);

        /// <summary>
        /// Returns the timing advance.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <returns>The timing advance value.</returns>
        int TimingAdvanceQuery(int unitId);

        /// <summary>
        /// Determines whether baseband IQ is available for the unit.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        /// <returns><c>true</c> if available; otherwise, <c>false</c>.</returns>
        bool IsBBIQAvailable(int unitId);

        /// <summary>
        /// Restores the subsystem of the unit to its default values.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        void Reset(int unitId);

        /// <summary>
        /// Restores the subsystem to its default values.
        /// </summary>
        void Reset();
    }
}
