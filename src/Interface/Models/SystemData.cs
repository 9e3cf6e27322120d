/*
 * Stores the system-wide compensation switch as a small XML file with an Enable element and a
 * Version attribute. Read tries the current layout first. On any deserialization error it reads
 * the older layout, whose root is ExternalCompensationSystem, and at once rewrites the file in the
 * current layout, so an old file is migrated on its first read.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData
{
    [Serializable]
    [XmlRoot("CompensationSystem")]
    public class SystemData
    {
        [XmlElement("Enable")] public bool Enable;

        [XmlAttribute("Version")]
        public string Version = "1.0";

        public static void Write(SystemData obj, string file)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj", "System data is null.");
            }

            if (string.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }

            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            }

            SystemData model = new SystemData
            {
                Version = obj.Version,
                Enable = obj.Enable
            };

            XmlSerializer s = new XmlSerializer(typeof(SystemData));
            var ns = new XmlSerializerNamespaces();
            ns.Add(String.Empty, String.Empty);
            using (StreamWriter wt = new StreamWriter(File.Open(file, FileMode.Create)))
            {
                s.Serialize(wt, model, ns);
            }
        }

        public static SystemData Read(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }
            string calibrationPath = Path.GetFullPath(file);
            bool wrongFormat = false;

            if (!File.Exists(calibrationPath))
            {
                throw new FileNotFoundException(string.Format("File '{0}' does not exist.", calibrationPath));
            }

            // This instance is always replaced, either by the deserialized object or by the result
            // of the old-format parse.
            SystemData data = new SystemData();
            XmlSerializer s = new XmlSerializer(typeof(SystemData));
            using (StreamReader rd = new StreamReader(File.OpenRead(file)))
            {
                try
                {
                    data = s.Deserialize(rd) as SystemData;
                }
                catch (Exception)
                {
                    wrongFormat = true;
                }
            }

            // The using block has already closed the reader, so Write can reopen the same file
            // with FileMode.Create.
            if (wrongFormat)
            {
                data = ParsePreviousFormatFile(file);
                Write(data, file);
            }

            return data;
        }

        /// <summary>
        /// Reads only the Enable value of the old layout. A missing node leaves Enable false, and
        /// text that Convert.ToBoolean does not accept as true or false throws a FormatException
        /// that reaches the caller.
        /// </summary>
        private static SystemData ParsePreviousFormatFile(string file)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            SystemData data = new SystemData();
            try
            {
                xmldoc.Load(file);
                XmlNode enableNode = xmldoc.SelectSingleNode("/ExternalCompensationSystem/Enable");
                if (enableNode != null)
                {
                    data.Enable = Convert.ToBoolean(enableNode.InnerText);
                }
                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
