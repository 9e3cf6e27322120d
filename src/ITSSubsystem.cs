/*
 * Declares the WCF contract for cell routing and power. Input cells get streams and connectors,
 * EIP, frequencies, phases, filters and angle-of-arrival links. Output cells get connector
 * mapping, power, backoff and frequencies. Instrument commands define and delete cells and AoA
 * objects. Most per-cell operations take a plain int cellId, while the definition, filter and
 * order operations take an InstrumentCellId, whose values separate DL from UL by range. Settings
 * that hold several values travel as strings.
 */
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using System.Numerics;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.SCPI
{
    [ServiceContract]
    public interface ITSSubsystem
    {
        /// <summary>
        /// Unlike InputCDELayCmd, this delay takes no cell id.
        /// </summary>
        [OperationContract]
        void CDELayCmd(int delay);
        [OperationContract]
        int CDELayQuery();


        #region Input cell band commands

        [OperationContract]
        void InputDisconnectCmd(int cellId);

        /// <summary>
        /// streams and connectors are both strings, so one call can carry several of each.
        /// InputConnectQuery returns them as one string, and InputDisconnectCmd needs only the id.
        /// </summary>
        [OperationContract]
        void InputConnectCmd(int cellId, string streams, string connectors);

        [OperationContract]
        string InputConnectQuery(int cellId);

        /// <summary>
        /// Sets one EIP for the whole cell, whereas InputEipByConnectorCmd takes the connectors and
        /// EIPs as two strings.
        /// </summary>
        [OperationContract]
        void InputEipCmd(int cellId, double gain);

        [OperationContract]
        double InputEipQuery(int cellId);

        [OperationContract]
        void InputEipByConnectorCmd(int cellId, string connectors, string eips);

        [OperationContract]
        string InputEipByConnectorQuery(int cellId);

        [OperationContract]
        string FilterCatQuery();

        [OperationContract]
        void InputStateCmd(int cellId, bool state);

        [OperationContract]
        bool InputStateQuery(int cellId);

        /// <summary>
        /// RF frequency and frequency are separate settings, each with its own query.
        /// InputRFFRreqSystemCmd sets the RF frequency together with a ulong system counter.
        /// </summary>
        [OperationContract]
        void InputRFFRequencyCmd(int cellId, double freq);

        [OperationContract]
        double InputRFFRequencyQuery(int delay);

        [OperationContract]
        void InputFREQuencyCmd(int cellId, double freq);

        [OperationContract]
        double InputFREQuencyQuery(int cellId);

        [OperationContract]
        void InputPhaseCmd(int cellId, string streams, string phases);

        [OperationContract]
        string InputPhaseQuery(int cellId);

        /// <summary>
        /// systemCounter is a ulong here and in SourceRFFRequencySystemCmd, but a double in
        /// SourceFREQuencySystemCmd.
        /// </summary>
        [OperationContract]
        void InputRFFRreqSystemCmd(int cellId, double rfFreq, ulong systemCounter);

        [OperationContract]
        string InputGainsQuery(int cellId);

        [OperationContract]
        void InputAoAStateCmd(int cellId, bool state);

        [OperationContract]
        bool InputAoAEnableQuery(int cellId);

        /// <summary>
        /// The AoA object id is the same kind of id that InstrumentDefineAoAObjectCmd and
        /// InstrumentDeleteAoAObjectCmd take.
        /// </summary>
        [OperationContract]
        void InputLinkAoAObjectCmd(int cellId, InstrumentAoAObjectId objectAoAId);

        /// <summary>
        /// Takes an AoA object id rather than a cell id, although it sits with the input cell
        /// operations.
        /// </summary>
        [OperationContract]
        string InstrumentVirtualAoAQuery(InstrumentAoAObjectId objectAoAId);
        #endregion

        #region Output cell band commands

        [OperationContract]
        void OutputDisconnectCmd(int cellId);

        [OperationContract]
        void OutputMappingCmd(int cellId, string connectors);

        [OperationContract]
        string OutputMappingQuery(int cellId);

        [OperationContract]
        void InputCDELayCmd(int cellId, int cDelay);

        [OperationContract]
        int InputCDELayQuery(int cellId);

        [OperationContract]
        void OutputStateCmd(int cellId, bool freq);

        [OperationContract]
        bool OutputStateQuery(int delay);

        /// <summary>
        /// Filter get and set take an InstrumentCellId, so cells here are named by enum rather than
        /// by plain int; for example, UL1 is passed as the value 1001.
        /// </summary>
        [OperationContract]
        Filter InputFILTerQuery(InstrumentCellId cellId);

        [OperationContract]
        void InputFILTerCmd(InstrumentCellId cellId, Filter filter);

        [OperationContract]
        void OutputAoAStateCmd(int cellId, bool state);

        [OperationContract]
        bool OutputAoAEnableQuery(int cellId);

        [OperationContract]
        void OutputLinkAoAObjectCmd(int cellId, InstrumentAoAObjectId objectAoAId);

        /// <summary>
        /// Streams, digital power and RF power are separate strings in one call. SourcePowerQuery
        /// returns one string, as do the Actual, Max and Min queries below.
        /// </summary>
        [OperationContract]
        void SourcePowerCmd(int cellId, string stStreams, string stDigitalPower, string rfPower);

        [OperationContract]
        string SourcePowerQuery(int cellId);

        [OperationContract]
        void SourceRFFRequencyCmd(int cellId, double freq);

        [OperationContract]
        double SourceRFFRequencyQuery(int cellId);

        [OperationContract]
        void SourceFREQuencyCmd(int cellId, double freq);

        [OperationContract]
        double SourceFREQuencyQuery(int cellId);

        /// <summary>
        /// The System variant adds a system counter, and the Tech variant adds a sample counter and
        /// a packet counter, all as double, to the same cellId and freq.
        /// </summary>
        [OperationContract]
        void SourceFREQuencySystemCmd(int cellId, double freq, double systemCounter);

        [OperationContract]
        void SourceFREQuencyTechCmd(int cellId, double freq, double sampleCounter, double packetCounter);

        [OperationContract]
        void SourcePowerBackoffCmd(int cellId, double backoff);

        [OperationContract]
        double SourcePowerBackoffQuery(int cellId);

        [OperationContract]
        void SourcePowerCorrelationCmd(int cellId, bool correlation);

        [OperationContract]
        bool SourcePowerCorrelationQuery(int cellId);

        [OperationContract]
        string SourcePowerActualQuery(int cellId);

        [OperationContract]
        string SourcePowerMaxQuery(int cellId);

        [OperationContract]
        string SourcePowerMinQuery(int cellId);

        [OperationContract]
        void SourceRFFRequencySystemCmd(int cellId, double freq, ulong systemCounter);

        /// <summary>
        /// The counter comes first as a string, followed by the same three strings that
        /// SourcePowerCmd takes.
        /// </summary>
        [OperationContract]
        void SourcePowerSystemCounterCmd(int cellId, string systemCounter, string stStreams, string stDigitalPower, string stRfPower);

        [OperationContract]
        void SourcePowerTechnologyCounterCmd(int cellId, string technologyCounter, string stStreams, string stDigitalPower, string stRfPower);
        #endregion 

        #region Instrument commands

        /// <summary>
        /// Defines a cell from its enum id, a stream string and a frequency.
        /// InstrumentDefineCellQuery and InstrumentCatalogQuery return definitions as strings.
        /// </summary>
        [OperationContract]
        void InstrumentDefineCellCmd(InstrumentCellId cellId, string stStream, double freq);

        [OperationContract]
        void InstrumentDeleteCell(InstrumentCellId cellId);

        [OperationContract]
        string InstrumentDefineCellQuery(InstrumentCellId cellId);

        /// <summary>
        /// m and n are passed as two ints, and the contract states no range for them.
        /// </summary>
        [OperationContract]
        void InstrumentOrderCmd(InstrumentCellId cellId, int m, int n);

        [OperationContract]
        string InstrumentOrderQuery(InstrumentCellId cellId);

        [OperationContract]
        string InstrumentCatalogQuery();

        /// <summary>
        /// AoA objects are defined by their id, a connector string and a frequency, and are deleted
        /// by id alone.
        /// </summary>
        [OperationContract]
        void InstrumentDefineAoAObjectCmd(InstrumentAoAObjectId objectAoAId, string connectors, double freq);

        [OperationContract]
        string InstrumentDefineAoAObjectQuery(InstrumentAoAObjectId objectAoAId);

        [OperationContract]
        void InstrumentDeleteAoAObjectCmd(InstrumentAoAObjectId objectAoAId);
        #endregion

        [OperationContract]
        void Reset();

        /// <summary>
        /// The Name ResetUnit is required because WCF rejects two operations named Reset in one
        /// contract.
        /// </summary>
        [OperationContract(Name = "ResetUnit")]
        void Reset(int unitId);
    }
}
