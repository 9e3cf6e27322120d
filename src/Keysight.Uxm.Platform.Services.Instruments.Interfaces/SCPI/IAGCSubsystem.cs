namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    /// <summary>
    /// SCPI Subsystem contract for AGC query and command operations.
    /// </summary>
    public interface IAGCSubsystem
    {
        #region CONFigure

        /// <summary>
        /// This command configures the nodes entire system
        /// or and individual cell of the system.
        /// The test case determines if either AGC:MIN or AGC:MAX is not valid.
        /// </summary>
        /// <param name="connectors">The connectors.</param>
        /// <param name="EIPs">The EIP values.</param>
        void ConfigConnectorCmd(string connectors, string EIPs);
        #endregion

        #region SYSTem

        /// <summary>
        /// Sends the SYSTem:AGC:ACTivate command to the instrument.
        /// </summary>
        /// <param name="unitId">The DAQ unit index.</param>
        void SystemActivateCmd(int unitId);

        /// <summary>
        /// Sends the SYSTem:AGC:DEACtivate command to the instrument.
        /// </summary>
        /// <param name="unitId">The DAQ unit index.</param>
        void SystemDeactivateCmd(int unitId);

        /// <summary>
        /// Sends the SYSTem:AGC:DEACtivate? command to the instrument.
        /// </summary>
        /// <param name="unitId">The DAQ unit index.</param>
        /// <returns>System activation state value.</returns>
        bool SystemStateQuery(int unitId);

        #endregion

        #region CELL

        /// <summary>
        /// Configures the state for a specified AGC cell.
        /// </summary>
        /// <param name="cell">The cell ID.</param>
        /// <param name="state">The state value.</param>
        void CellStateCmd(int cell, bool state);

        /// <summary>
        /// Gets the state for a specified AGC cell.
        /// </summary>
        /// <param name="cell">The cell ID.</param>
        /// <returns>The cell state.</returns>
        bool CellStateQuery(int cell);

        #endregion

        #region CONFigure

        /// <summary>
        /// This command configures the nodes entire system 
        /// or and individual cell of the system.
        /// The test case determines if either AGC:MIN or AGC:MAX is not valid.
        /// </summary>
        /// <param name="unitId">The DAQ unit index.</param>
        /// <param name="MinEIP">The minimum range of EIP values.</param>
        /// <param name="MaxEIP">The max range of EIP values.</param>
        void ConfigureSystemCmd(int unitId, double MinEIP, double MaxEIP);

        /// <summary>
        /// This returns the current values for the AGC:MIN and AGC:MAX for minimum range of EIP values and max range of EIP values..
        /// </summary>
        /// <param name="unitId">The DAQ unit index.</param>
        /// <returns>The configuration settings.</returns>
        string ConfigureSystemQuery(int unitId);

        /// <summary>
        /// This command configures the node's entire system 
        /// or and individual cell of the system.
        /// The test case determines if either AGC:MIN or AGC:MAX is not valid.
        /// </summary>
        /// <param name="cellId">The cell ID.</param>
        /// <param name="MinEIP">The minimum range of EIP values.</param>
        /// <param name="MaxEIP">The max range of EIP values.</param>
        void ConfigureSystemByCellCmd(int cellId, double MinEIP, double MaxEIP);

        /// <summary>
        /// This returns the current values for the AGC:MIN and AGC:MAX for minimum range of EIP values and max range of EIP values..
        /// </summary>
        /// <param name="cellId">The cell ID.</param>
        /// <returns>The configuration settings.</returns>
        string ConfigureSystemByCellQuery(int cellId);

        #endregion

        #region Reset
        /// <summary>
        /// This command restores the ARS Output SCPI AGC 
        /// subsystem to its default values.
        /// </summary>
        void Reset();

        /// <summary>
        /// This command restores the ARS Output SCPI AGC 
        /// subsystem to its default values.
        /// </summary>
        /// <param name="unitId">The unit identifier.</param>
        void Reset(int unitId);

        #endregion
    }
}
