/*
 * Declares the WCF service contract through which clients drive an instrument's input and output
 * cells: compensation delay, cell discovery and definition from streams and a bandwidth, connector
 * wiring, filters, frequencies, phase, power, timed changes, angle-of-arrival objects, frequency
 * and power ranges, and resets. Every member except the last two is a service operation, and each
 * declares the same three typed faults, so a client can catch PlatformSvcFault,
 * BoardExecutionFault and BoardCommunicationFault as FaultException<T>. The input and output
 * groups mirror each other. Clients list the available cell and stream ids, define a cell from
 * them, and then set or read its properties by cell id. The contract itself enforces no call
 * order; any such rule lies with the implementation.
 */
using System.Collections.Generic;
using System.ServiceModel;

using Keysight.Uxm.Platform.Services.Instruments.Model.Interface.Faults;
namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// SessionMode.Allowed leaves sessions to the binding. On a session-capable binding, calls
    /// through one proxy share a session. Otherwise each call stands alone, so per-client state
    /// kept by an implementation cannot count on a session existing.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface ITs
    {
        /// <summary>
        /// Operations use the default request-reply pattern, so even void setters such as this one
        /// wait for the service's answer and can surface any of the three declared faults. The
        /// delay is a plain int whose unit the contract does not state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void SetCompensationDelay(int CDelay);

        /// <summary>
        /// Read counterpart of the instrument-wide delay set above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        int GetCompensationDelay();

        /// <summary>
        /// Per-cell form of the compensation delay. The contract states no link between this value
        /// and the instrument-wide one.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetCompensationDelay(InputCellId cellId, int cDelay);

        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        int InputCell_GetCompensationDelay(InputCellId cellId);

        /// <summary>
        /// Takes no arguments. The stream ids it returns are the values later passed to
        /// InputCell_Define, InputCell_Connect and the phase calls.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<InputStreamId> InputCell_GetAvailableStreams();

        /// <summary>
        /// The sequence is serialized when the reply is built, so the client receives a
        /// materialized copy rather than a live view of service state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<InputCellId> InputCell_GetAvailableCells();

        /// <summary>
        /// Stream ids and connector ids arrive as two separate arrays, so the contract alone cannot
        /// make their lengths or their pairing match.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_Connect(InputCellId cellId, InputStreamId[] inputStreamId, ConnectorId[] connectorId);

        /// <summary>
        /// Takes only the cell id, so it acts on whatever streams and connectors the cell was
        /// connected with.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_Disconnect(InputCellId cellId);

        /// <summary>
        /// Returns an array here, while the output side returns a sequence for the same query.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        ConnectorId[] InputCell_GetConnectors(InputCellId cellId);
        
        /// <summary>
        /// One bandwidth value covers every stream listed for the cell.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_Define(InputCellId cellId, InputStreamId[] streamsId, double bandwidth);

        /// <summary>
        /// Lists every defined input cell as full InputCell values; the next operation fetches a
        /// single one by id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<InputCell> InputCell_GetDefinedCells();

        /// <summary>
        /// Looks up one defined cell by its id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        InputCell InputCell_GetDefinedCell(InputCellId Id);

        /// <summary>
        /// Returns InputStream values for a cell, whereas the output counterpart returns only
        /// stream ids.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<InputStream> InputCell_GetDefinedStreams(InputCellId cellId);

        /// <summary>
        /// Same parameter shape as InputCell_Define, but aimed at a cell id that is already in use.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_Reconfigure(InputCellId cellId, InputStreamId[] streamsId, double bandwidth);

        /// <summary>
        /// Removes a defined cell by id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_Delete(InputCellId cellId);

        /// <summary>
        /// The filter travels whole as an InputFilter value, and InputCell_GetFilter hands it back
        /// in the same form.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetFilter(InputCellId cellId, InputFilter filter);

        /// <summary>
        /// Read counterpart of InputCell_SetFilter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        InputFilter InputCell_GetFilter(InputCellId cellId);

        /// <summary>
        /// The offset is a double whose unit the contract does not state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetFrequencyOffset(InputCellId cellId, double frequencyOffset);

        /// <summary>
        /// Read counterpart of the input frequency offset.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double InputCell_GetFrequencyOffset(InputCellId cellId);

        /// <summary>
        /// Phases are paired with stream ids through two parallel arrays. Their lengths are not
        /// checked at the contract level.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetPhase(InputCellId cellId, InputStreamId[] streamsId, double[] phase);

        /// <summary>
        /// Returns one double array for the requested stream ids. How its order relates to
        /// streamsId is up to the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double[] InputCell_GetPhase(InputCellId cellId, InputStreamId[] streamsId);

        /// <summary>
        /// Sets a single EIP value for the whole cell. The per-connector form follows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetEIP(InputCellId cellId, double EIP);

        /// <summary>
        /// Read counterpart of the cell-wide EIP.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double InputCell_GetEIP(InputCellId cellId);

        /// <summary>
        /// Connectors and EIP values again arrive as parallel arrays.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetEIPByConnector(InputCellId cellId, ConnectorId[] connectorsId, double[] EIPs);

        /// <summary>
        /// The getter returns EipByConnector elements, so each item carries its own pairing instead
        /// of relying on array positions.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<EipByConnector> InputCell_GetEIPByConnector(InputCellId cellId);

        /// <summary>
        /// Sets the input cell's RF frequency as a double.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetRFFrequency(InputCellId cellId, double RFFrequency);

        /// <summary>
        /// Read counterpart of the input RF frequency.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double InputCell_GetRFFrequency(InputCellId cellId);

        /// <summary>
        /// Switches an input cell on; InputCell_SwitchOff and InputCell_GetState complete the trio.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SwitchOn(InputCellId cellId);

        /// <summary>
        /// Switches an input cell off.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SwitchOff(InputCellId cellId);

        /// <summary>
        /// A bool result exposes only two states through the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool InputCell_GetState(InputCellId cellId);

        /// <summary>
        /// Timed variant of the RF frequency setter, scheduled against a TimeCounter. On the input
        /// side it is the only timed operation; the output side has timers for power, frequency
        /// offset and RF frequency.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetRfFreqTimer(InputCellId cellId, double frequency, TimeCounter timeCounters);

        /// <summary>
        /// Turns a cell's angle-of-arrival handling on or off, independently of linking it to an
        /// object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_SetAoAState(InputCellId cellId, bool state);

        /// <summary>
        /// Read counterpart of the input AoA state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool InputCell_GetAoAState(InputCellId cellId);

        /// <summary>
        /// Links a cell to an AoA object id. That object is created through InputCell_DefineAoA,
        /// and the link is made here.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_LinkAoA(InputCellId cellId, InputAoAObjectId objAoAId);

        /// <summary>
        /// Creates an AoA object from a set of connectors and one frequency, keyed by the
        /// caller-supplied id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_DefineAoA(InputAoAObjectId objAoAId, ConnectorId[] connectors, double freq);

        /// <summary>
        /// Returns the stored definition of an AoA object.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        InputAoAObject InputCell_GetDefineAoA(InputAoAObjectId objAoAId);

        /// <summary>
        /// Deletes an AoA object by id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void InputCell_DeleteAoA(InputAoAObjectId objAoAId);

        /// <summary>
        /// Returns further AoA object ids derived from the given one. How they are derived is up to
        /// the implementation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<InputAoAObjectId> InputCell_GetVirtualsAoA(InputAoAObjectId objAoAId);

        /// <summary>
        /// Output discovery, mirroring the input pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<OutputStreamId> OutputCell_GetAvailableStreams();

        /// <summary>
        /// Returns the output cell ids that definition calls accept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<OutputCellId> OutputCell_GetAvailableCells();

        /// <summary>
        /// The output group has no Connect operation. Connectors are assigned through
        /// OutputCell_Mapping, and this call removes them.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_Disconnect(OutputCellId cellId);

        /// <summary>
        /// Returns a sequence, unlike the array from InputCell_GetConnectors.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<ConnectorId> OutputCell_GetConnectors(OutputCellId cellId);
        
        /// <summary>
        /// As on the input side, one bandwidth value covers all listed streams.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_Define(OutputCellId cellId, OutputStreamId[] streamsId, double bandwidth);

        /// <summary>
        /// Takes two integers m and n for the cell. Their meaning is not stated in the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetCellOrder(OutputCellId cellId, int m, int n);

        /// <summary>
        /// Assigns connectors to an output cell. This is the output counterpart of the connector
        /// array passed to InputCell_Connect.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_Mapping(OutputCellId cellId, ConnectorId[] connectorsId);

        /// <summary>
        /// Lists every defined output cell as full OutputCell values.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<OutputCell> OutputCell_GetDefinedCells();

        /// <summary>
        /// Looks up one defined output cell by its id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        OutputCell OutputCell_GetDefinedCell(OutputCellId cellId);

        /// <summary>
        /// Declared as a concrete List rather than IEnumerable. The client still receives a
        /// serialized copy.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        List<OutputStream> OutputCell_GetSourcePower(OutputCellId cellId);

        /// <summary>
        /// Returns a single source frequency as a double.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double OutputCell_GetSourceFrequency(OutputCellId cellId);

        /// <summary>
        /// Returns only stream ids, not stream values as the input counterpart does.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<OutputStreamId> OutputCell_GetDefinedStreams(OutputCellId cellId);

        /// <summary>
        /// Same parameter shape as OutputCell_Define, aimed at a cell id that is already in use.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_Reconfigure(OutputCellId cellId, OutputStreamId[] streamsId, double bandwidth);

        /// <summary>
        /// Removes a defined output cell by id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_Delete(OutputCellId cellId);

        /// <summary>
        /// Sets the output frequency offset as a double.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetFrequencyOffset(OutputCellId cellId, double frequencyOffset);

        /// <summary>
        /// Read counterpart of the output frequency offset.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double OutputCell_GetFrequencyOffset(OutputCellId cellId);

        /// <summary>
        /// Takes whole OutputStream elements rather than paired id and value arrays.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetStreamsPower(OutputCellId cellId, OutputStream[] streams);

        /// <summary>
        /// Read counterpart, returning OutputStream elements.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<OutputStream> OutputCell_GetStreamsPower(OutputCellId cellId);

        /// <summary>
        /// Sets the output cell's RF frequency as a double.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetRFFrequency(OutputCellId cellId, double RFFrequency);

        /// <summary>
        /// Read counterpart of the output RF frequency.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double OutputCell_GetRFFrequency(OutputCellId cellId);

        /// <summary>
        /// Switches an output cell on; OutputCell_SwitchOff and OutputCell_GetState complete the
        /// trio.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SwitchOn(OutputCellId cellId);

        /// <summary>
        /// Switches an output cell off.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SwitchOff(OutputCellId cellId);

        /// <summary>
        /// A bool result exposes only two states for the output cell.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool OutputCell_GetState(OutputCellId cellId);

        /// <summary>
        /// Timed form of OutputCell_SetStreamsPower, scheduled against a TimeCounter.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetPowerTimer(OutputCellId cellId, OutputStream[] streams, TimeCounter systemCounter);

        /// <summary>
        /// Timed form of OutputCell_SetFrequencyOffset.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetFrequencyOffsetTimer(OutputCellId cellId, double frequency, TimeCounter systemCounter);

        /// <summary>
        /// Timed form of OutputCell_SetRFFrequency.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetRfFreqTimer(OutputCellId cellId, double frequency, TimeCounter systemCounter);

        /// <summary>
        /// Stores a boolean correlation flag per output cell.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetCorrelation(OutputCellId cellId, bool correlation);

        /// <summary>
        /// Read counterpart of the correlation flag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool OutputCell_GetCorrelation(OutputCellId cellId);

        /// <summary>
        /// Sets a per-cell backoff as a double, with no unit stated in the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetBackoff(OutputCellId cellId, double backoff);

        /// <summary>
        /// Read counterpart of the backoff.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        double OutputCell_GetBackoff(OutputCellId cellId);

        /// <summary>
        /// Turns AoA handling on or off for an output cell.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_SetAoAState(OutputCellId cellId, bool state);

        /// <summary>
        /// Read counterpart of the output AoA state.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        bool OutputCell_GetAoAState(OutputCellId cellId);

        /// <summary>
        /// Named LinkAoAId, unlike InputCell_LinkAoA, but it takes the same shape of arguments.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_LinkAoAId(OutputCellId cellId, OutputAoAObjectId objAoAId);

        /// <summary>
        /// Creates an output AoA object from connectors and one frequency.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_DefineAoA(OutputAoAObjectId objAoAId, ConnectorId[] connectors, double freq);

        /// <summary>
        /// Returns the stored output AoA definition.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        OutputAoAObject OutputCell_GetDefineAoA(OutputAoAObjectId objAoAId);

        /// <summary>
        /// Deletes an output AoA object by id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void OutputCell_DeleteAoA(OutputAoAObjectId objAoAId);

        /// <summary>
        /// Returns the output frequency range as a Range, which replaces the obsolete
        /// FrequencyRange form further down.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        Range Output_GetFrequencyRange(OutputCellId cellId);

        /// <summary>
        /// Returns one StreamPower element per stream for the cell.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        IEnumerable<StreamPower> Output_GetStreamPowerRange(OutputCellId cellId);

        /// <summary>
        /// Input counterpart of Output_GetFrequencyRange.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        Range Input_GetFrequencyRange(InputCellId cellId);

        /// <summary>
        /// Obsolete only produces a compiler warning for callers. The method is still an operation
        /// contract, so existing clients keep working.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [System.Obsolete("Method is obsolete. Use Output_GetFrequencyRange instead")]
        FrequencyRange GetOutputFrequencyRange(OutputCellId cellId);

        /// <summary>
        /// Kept alongside Input_GetFrequencyRange and still exposed to clients for the same reason.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        [System.Obsolete("Method is obsolete. Use Input_GetFrequencyRange instead")]
        FrequencyRange GetInputFrequencyRange(InputCellId cellId);

        /// <summary>
        /// Takes no arguments, so its scope is whatever the implementation defines for the whole
        /// service.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void Reset();

        /// <summary>
        /// Reset variant that takes an int UnitId.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PlatformSvcFault))]
        [FaultContract(typeof(BoardExecutionFault))]
        [FaultContract(typeof(BoardCommunicationFault))]
        void ResetUnitId(int UnitId);

        /// <summary>
        /// Has no OperationContract, so WCF does not expose it to remote clients or include it in
        /// metadata. Only code holding a direct reference to the implementing object can call it.
        /// </summary>
        void SubscribesToPowerAdjustedChange();
        /// <summary>
        /// Pairs with the subscribe call above and is likewise not exposed as a service operation.
        /// </summary>
        void UnsubscribesToPowerAdjustedChange();
    }
}
