/*
 * Models an XML sequence file and loads it with XmlSerializer. The file holds a hardware step
 * configuration with frequency and power lists kept as text, an identifier string and a connector.
 * Elements missing from the file keep the defaults set by the field initializers and constructors,
 * such as connector C8 and an ARBITRARY sequence type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.UECalSequenceFileModel
{
    [Serializable]
    [XmlRoot("SequenceFile")]
    public class SequenceFileModel
    {
        /// <summary>
        /// A XML sequence file has a key word (or category) of &lt;SequenceCfg&gt;
        /// </summary>
        [XmlElement("SequenceCfg")] public SequenceHwConfiguration Configuration { get; set; }
        /// <summary>
        /// A XML sequence file has a key word (or category) of &lt;SequenceInfo&gt;
        /// </summary>
        [XmlElement("SequenceInfo")] public string SequenceIdentifier = String.Empty;

        [XmlElement("ConnectorId")] public ConnectorId ConnectorId = ConnectorId.C8;

        public SequenceFileModel()
        {
            Configuration = new SequenceHwConfiguration();
        }

        /// <summary>
        /// Read does not fill the instance it is called on; it returns a newly deserialized object,
        /// so callers must use the return value. XML errors thrown by Deserialize are not caught.
        /// </summary>
        public SequenceFileModel Read(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }
            string seqFile = Path.GetFullPath(file);

            if (!File.Exists(seqFile))
            {
                throw new FileNotFoundException(string.Format("File '{0}' does not exist.", seqFile));
            }

            SequenceFileModel data = new SequenceFileModel();
            XmlSerializer serializer = new XmlSerializer(typeof(SequenceFileModel));
            using (StreamReader rd = new StreamReader(File.OpenRead(file)))
            {
                data = serializer.Deserialize(rd) as SequenceFileModel;
            }
            return data;
        }


        public class SequenceHwConfiguration
        {
            /// <summary>
            /// Written as the Steps element, and not checked against the lengths of the two lists.
            /// </summary>
            [XmlElement("Steps")] public int Size;

            /// <summary>
            /// The entries stay strings; nothing here converts them to numbers.
            /// </summary>
            [XmlArray("SequenceFreqList")]
            [XmlArrayItem("data", Type = typeof(string))]
            public List<string> FrequencyList { get; set; }

            [XmlArray("SequencePowList")]
            [XmlArrayItem("data", Type = typeof(string))]
            public List<string> PowerList { get; set; }

            [XmlElement("Type")] public SequenceType SeqType = SequenceType.ARBITRARY;

            [XmlElement("Offset")] public uint Offset;

            [XmlElement("Duration")] public uint Duration;

            public SequenceHwConfiguration()
            {
                FrequencyList = new List<string>();
                PowerList = new List<string>();
            }
        }

    }
}
