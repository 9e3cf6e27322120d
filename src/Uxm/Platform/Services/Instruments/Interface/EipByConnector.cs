namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    using System.Runtime.Serialization;

    /// <summary>
    /// EipByConnector.
    /// </summary>
    [DataContractAttribute]
    public class EipByConnector
    {
        /// <summary>
        /// Gets or Sets the ConnectorId.
        /// </summary>
        [DataMemberAttribute]
        public ConnectorId Connector { get; set; }

        /// <summary>
        /// Gets or Sets the EIP.
        /// </summary>
        [DataMemberAttribute]
        public double Eip { get; set; }
    }
}
