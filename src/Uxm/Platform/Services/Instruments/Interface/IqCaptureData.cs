using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// IqCaptureData.
    /// </summary>
    [DataContractAttribute]
    public class IqCaptureData
    {
        /// <summary>
        /// Gets or Sets the Sampling Rate.
        /// </summary>
        [DataMemberAttribute]
        public ServiceSamplingFrequency Rate { get; set; } = ServiceSamplingFrequency.Sample_30_72;

        /// <summary>
        /// Gets or Sets the Iq file path.
        /// </summary>
        [DataMemberAttribute]
        public string IqFilePath { get; set; }

        /// <summary>
        /// Gets or Sets the Gains.
        /// </summary>
        [DataMemberAttribute]
        public double[] Gains { get; set; }
    }
}
