/*
 * Stores one compensation set as an XML file and loads it back: its correction set, direction and
 * enable flag, plus a list of frequency, gain and phase points. Write copies the points into a
 * fresh model and serializes it. Read deserializes the file, then upgrades files that have no
 * version: it multiplies their frequencies by PathCorrectionElement.XML_FREQ_SCALE and sets the
 * current default version. Equality and hashing look only at the correction set, so two objects
 * with the same set but different points or direction are equal.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData
{
    [Serializable]
    [XmlRoot("CompensationSet")]
    public class CompensationSetData
    {

        [XmlElement("Properties")] public ExtCompProperties Properties;

        [XmlElement("Calibration")] public Model.Interface.PathCorrectionData PathCorrectionData;

        public CompensationSetData()
        {
            Properties = new ExtCompProperties();
            PathCorrectionData = new Model.Interface.PathCorrectionData();
        }

        public CompensationSetData(CorrectionSet cSet)
        {
            Properties = new ExtCompProperties
            {
                CorrectionSet = cSet
            };
            PathCorrectionData = new Model.Interface.PathCorrectionData();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as CompensationSetData);
        }

        public bool Equals(CompensationSetData obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Only need to compare the correction sets. 
            // The direction and Enabled property are not matter.
            if (!this.Properties.CorrectionSet.Equals(obj.Properties.CorrectionSet))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Hashes the same single field that Equals compares, so objects that are equal land in
            // the same hash bucket.
            return Properties.CorrectionSet.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("Correction set: {0}, direction: {1}, enable: {2}",
                Properties.CorrectionSet, Properties.Direction, Properties.Enable);
        }

        public static void Write(CompensationSetData obj, string file)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj", "Calibration measurements object is null.");
            }

            if (string.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }

            // Creates the target folder first, because File.Open with FileMode.Create makes the
            // file but not any missing directories.
            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            }

            // The points are copied into new elements so the serialized model holds its own
            // copies, while Properties stays the same object as the caller's.
            CompensationSetData model = new CompensationSetData
            {
                Properties = obj.Properties,
                PathCorrectionData = new Model.Interface.PathCorrectionData
                {
                    Version = obj.PathCorrectionData.Version,
                    Measures = obj.PathCorrectionData.Measures.Select(corr =>
                        new PathCorrectionElement
                        {
                            Frequency = corr.Frequency,
                            Gain = corr.Gain,
                            Phase = corr.Phase
                        }).ToList()
                }
            };

            XmlSerializer s = new XmlSerializer(typeof(CompensationSetData));
            var ns = new XmlSerializerNamespaces();
            // Mapping an empty prefix to an empty namespace stops XmlSerializer from writing the
            // xsi and xsd namespace declarations on the root element.
            ns.Add(String.Empty, String.Empty);
            // FileMode.Create truncates an existing file, so the whole file is replaced.
            using (StreamWriter wt = new StreamWriter(File.Open(file, FileMode.Create)))
            {
                s.Serialize(wt, model, ns);
            }
        }

        public static CompensationSetData Read(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }
            string calibrationPath = Path.GetFullPath(file);

            if (!File.Exists(calibrationPath))
            {
                throw new FileNotFoundException(string.Format("File '{0}' does not exist.", calibrationPath));
            }

            CompensationSetData calib = null;
            XmlSerializer s = new XmlSerializer(typeof(CompensationSetData));
            using (StreamReader rd = new StreamReader(File.OpenRead(file)))
            {
                calib = s.Deserialize(rd) as CompensationSetData;
            }
            // The lambda reads Version for each element, and ToList runs it before the version is
            // filled in below; doing the version step first would skip the scaling. A file with no
            // version gets every frequency multiplied by XML_FREQ_SCALE, and a file with a version
            // keeps its values.
            calib.PathCorrectionData.Measures = calib.PathCorrectionData.Measures.Select(corr =>
                new PathCorrectionElement
                {
                    Frequency = string.IsNullOrEmpty(calib.PathCorrectionData.Version) ? corr.Frequency * PathCorrectionElement.XML_FREQ_SCALE : corr.Frequency,
                    Gain = corr.Gain,
                    Phase = corr.Phase
                }).ToList();

            if (string.IsNullOrEmpty(calib.PathCorrectionData.Version))
            {
                calib.PathCorrectionData.Version = new Model.Interface.PathCorrectionData().Version;
            }

            return calib;
        }

        /// <summary>
        /// This class defines the external calibration properties and acts as a serializable object for
        /// storing the file internal parameters in a 'CompensationSetData' object
        /// </summary>
        public class ExtCompProperties
        {
            [XmlElement("Enable")] public bool Enable;

            [XmlElement("CorrectionSet")] public CorrectionSet CorrectionSet;

            /// <summary>
            /// Defaults to DLUL, so when the file gives no direction, ProfileFile.UpdateAndWrite
            /// applies the set to both downlink and uplink profiles.
            /// </summary>
            [XmlElement("Direction")] public CSetDirection Direction = CSetDirection.DLUL;

            public ExtCompProperties()
            {
            }
        }
    }
}
