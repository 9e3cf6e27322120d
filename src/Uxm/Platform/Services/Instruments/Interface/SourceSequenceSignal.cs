using System.IO;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// SourceSequenceSignal.
    /// </summary>
    [MessageContract]
    public class SourceSequenceSignal
    {
        /// <summary>
        /// Gets or Sets PlayMode.
        /// </summary>
        [MessageHeader]
        public SeqAwgPlayMode PlayMode { get; set; }

        /// <summary>
        /// Gets or Sets Fs.
        /// </summary>
        [MessageHeader]
        public ServiceSamplingFrequency Fs { get; set; } = ServiceSamplingFrequency.Sample_122_88;

        /// <summary>
        /// Gets or Sets the Signal Stream.
        /// </summary>
        [MessageBodyMember]
        public Stream Signal { get; set; }
    }
}
