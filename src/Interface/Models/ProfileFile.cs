/*
 * Keeps a file of correction profiles, each tied to a port direction and holding a list of
 * correction sets plus the frequency, gain and phase points built from them. Read deserializes the
 * current XML layout. If that fails, it parses the older single-profile layout and rewrites the
 * file in the new layout, then upgrades profiles that have no version the same way
 * CompensationSetData.Read does. UpdateAndWrite takes one compensation set, adds it to or removes
 * it from each profile whose direction matches, and saves the file.
 * ProfileData.AddCompensationSets and RemoveCompensationSets do not change the profile passed in;
 * they return a changed copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData
{
    [Serializable]
    [XmlRoot("CompensationProfile")]
    public class ProfileFile
    {

        [XmlElement("Direction")] public PortDirection Direction;

        [XmlArray("Profiles")]
        [XmlArrayItem("Profile", Type = typeof(ProfileData))]
        public List<ProfileData> Profiles;

        public ProfileFile()
        {
            Profiles = new List<ProfileData>();
            Direction = PortDirection.DLUL;
        }

        public static void Write(ProfileFile obj, string file)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj", "Correction profile file object is null.");
            }

            if (string.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }

            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            }

            ProfileFile model = new ProfileFile
            {
                Direction = obj.Direction
            };

            // Each profile gets new point objects, so the serialized model shares no elements with
            // the caller, though the Properties objects are shared.
            foreach (var profileData in obj.Profiles)
            {
                model.Profiles.Add(new ProfileData
                {
                    Properties = profileData.Properties,
                    PathCorrectionData = new Model.Interface.PathCorrectionData
                    {
                        Version = profileData.PathCorrectionData.Version,
                        Measures = profileData.PathCorrectionData.Measures.Select(corr =>
                            new PathCorrectionElement
                            {
                                Frequency = corr.Frequency,
                                Gain = corr.Gain,
                                Phase = corr.Phase
                            }).ToList()
                    }
                });
            }

            XmlSerializer s = new XmlSerializer(typeof(ProfileFile));
            var ns = new XmlSerializerNamespaces();
            ns.Add(String.Empty, String.Empty);
            using (StreamWriter wt = new StreamWriter(File.Open(file, FileMode.Create)))
            {
                s.Serialize(wt, model, ns);
            }
        }

        public static ProfileFile Read(string file)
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

            ProfileFile data = null;
            XmlSerializer s = new XmlSerializer(typeof(ProfileFile));
            using (StreamReader rd = new StreamReader(File.OpenRead(file)))
            {
                try
                {
                    data = s.Deserialize(rd) as ProfileFile;
                }
                catch (Exception)
                {
                    // Any deserialization error is taken to mean the older layout, and the error
                    // itself is discarded.
                    wrongFormat = true;
                }
            }

            // This runs after the using block has closed the reader, so Write can reopen the same
            // file with FileMode.Create. The file on disk is migrated in place. If the old-format
            // parse throws, the exception reaches the caller and the file is not rewritten.
            if (wrongFormat)
            {
                data = ParsePreviousFormatFile(file);
                Write(data, file);
            }

            // As in CompensationSetData.Read, ToList evaluates the Version check before the
            // version is filled in, so only profiles stored without a version get their
            // frequencies multiplied by XML_FREQ_SCALE.
            foreach (ProfileData profileData in data.Profiles)
            {
                profileData.PathCorrectionData.Measures = profileData.PathCorrectionData.Measures.Select(corr =>
                    new PathCorrectionElement
                    {
                        Frequency = string.IsNullOrEmpty(profileData.PathCorrectionData.Version) ? corr.Frequency * PathCorrectionElement.XML_FREQ_SCALE : corr.Frequency,
                        Gain = corr.Gain,
                        Phase = corr.Phase
                    }).ToList();

                if (string.IsNullOrEmpty(profileData.PathCorrectionData.Version))
                {
                    profileData.PathCorrectionData.Version = new Model.Interface.PathCorrectionData().Version;
                }
            }

            return data;
        }

        /// <summary>
        /// Applies one compensation set to every profile whose direction overlaps the set's
        /// direction: Enable adds the set, otherwise the set is removed, and then the file is
        /// written. Example: a DLUL set with Enable true, on profiles DL, UL and DLUL, is added to
        /// DL in the first branch and to UL in the second. DLUL is changed in the first branch; the
        /// second branch finds the set already listed and adds nothing.
        /// </summary>
        public static ProfileFile UpdateAndWrite(ProfileFile profileFile, CompensationSetData data, string file)
        {
            for (int i = 0; i < profileFile.Profiles.Count; i++)
            {
                ProfileData profileData = profileFile.Profiles[i];

                if (profileData.Properties.Direction != PortDirection.UL)
                {
                    if (data.Properties.Direction == CSetDirection.DL || data.Properties.Direction == CSetDirection.DLUL)
                    {
                        if (data.Properties.Enable)
                        {
                            profileFile.Profiles[i] = ProfileData.AddCompensationSets(profileData, data);
                        }

                        else
                        {
                            profileFile.Profiles[i] = ProfileData.RemoveCompensationSets(profileData, data);
                        }
                    }
                }

                if (profileData.Properties.Direction != PortDirection.DL)
                {
                    if (data.Properties.Direction == CSetDirection.UL || data.Properties.Direction == CSetDirection.DLUL)
                    {
                        if (data.Properties.Enable)
                        {
                            // The uplink branch works on profileFile.Profiles[i], which already
                            // holds the downlink result. A DLUL profile therefore passes through
                            // both steps in turn, and the second does not overwrite the first.
                            profileFile.Profiles[i] = ProfileData.AddCompensationSets(profileFile.Profiles[i], data);
                        }

                        else
                        {
                            profileFile.Profiles[i] = ProfileData.RemoveCompensationSets(profileFile.Profiles[i], data);
                        }
                    }
                }
            }

            Write(profileFile, file);

            return profileFile;
        }

        /// <summary>
        /// Reads the older layout rooted at a single Profile element and builds the new model from
        /// it. The direction yields one DL profile, one UL profile, or both for DLUL or a missing
        /// Direction node; when the node is missing, the file Direction keeps its DLUL default.
        /// Every profile gets the same correction sets and points. An unknown enum name, or a point
        /// lacking a Frequency, Gain or Phase child, throws, and Read passes that exception on.
        /// </summary>
        private static ProfileFile ParsePreviousFormatFile(string file)
        {
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, loading the document does not fetch external DTDs or entities that
            // the file references.
            xmldoc.XmlResolver = null;
            ProfileFile data = new ProfileFile();
            try
            {
                xmldoc.Load(file);
                XmlNode directionNode = xmldoc.SelectSingleNode("/Profile/Properties/Direction");
                if (directionNode != null)
                {
                    data.Direction = (PortDirection)Enum.Parse(typeof(PortDirection), directionNode.InnerText);
                    if (data.Direction == PortDirection.DL)
                    {
                        data.Profiles.Add(new ProfileData(PortDirection.DL));
                    }
                    else if (data.Direction == PortDirection.UL)
                    {
                        data.Profiles.Add(new ProfileData(PortDirection.UL));
                    }
                    else
                    {
                        data.Profiles.Add(new ProfileData(PortDirection.DL));
                        data.Profiles.Add(new ProfileData(PortDirection.UL));
                    }
                }
                else
                {
                    data.Profiles.Add(new ProfileData(PortDirection.DL));
                    data.Profiles.Add(new ProfileData(PortDirection.UL));
                }

                XmlNode correctionSetNode = xmldoc.SelectSingleNode("/Profile/Properties/CorrectionSets/CorrectionSet");
                if (correctionSetNode != null && !string.IsNullOrEmpty(correctionSetNode.InnerText))
                {
                    // The old format keeps the sets as one comma-separated string, so text with
                    // two comma-separated names gives two list entries, each parsed by name.
                    string[] correctionSets = correctionSetNode.InnerText.Split(new[] { ',' });
                    List<CorrectionSet> list = new List<CorrectionSet>();
                    foreach (string correctionSet in correctionSets)
                    {
                        list.Add((CorrectionSet)Enum.Parse(typeof(CorrectionSet), correctionSet));
                    }

                    foreach (ProfileData profileData in data.Profiles)
                    {
                        // Each profile gets its own copy of the list, so later edits to one
                        // profile's sets do not change the other's.
                        profileData.Properties.CorrectionSets = new List<CorrectionSet>(list);
                    }
                }

                XmlNode measuresNode = xmldoc.SelectSingleNode("/Profile/Calibration/Measures");
                if (measuresNode != null)
                {
                    foreach (XmlNode node in measuresNode.ChildNodes)
                    {
                        PathCorrectionElement correction = new PathCorrectionElement
                        {
                            Frequency = Convert.ToDouble(node["Frequency"].InnerText) * PathCorrectionElement.XML_FREQ_SCALE,
                            Gain = Convert.ToDouble(node["Gain"].InnerText),
                            Phase = Convert.ToDouble(node["Phase"].InnerText)
                        };
                        // The same element object is added to each profile, so the DL and UL
                        // profiles share point instances until Write and Read's later pass build
                        // new ones.
                        foreach (ProfileData profileData in data.Profiles)
                        {
                            profileData.PathCorrectionData.Measures.Add(correction);
                        }
                    }
                }
                return data;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    [Serializable]
    [XmlRoot("Profile")]
    public class ProfileData
    {

        [XmlElement("Properties")] public ProfileProperties Properties;

        [XmlElement("Calibration")] public Model.Interface.PathCorrectionData PathCorrectionData;

        public ProfileData()
        {
            Properties = new ProfileProperties();
            PathCorrectionData = new Model.Interface.PathCorrectionData();
        }

        public ProfileData(PortDirection direction)
        {
            Properties = new ProfileProperties(direction);
            PathCorrectionData = new Model.Interface.PathCorrectionData();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ProfileData);
        }

        /// <summary>
        /// Two profiles are equal when their directions match, whatever their sets or points, and
        /// GetHashCode hashes the direction to agree with this.
        /// </summary>
        public bool Equals(ProfileData obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (!this.Properties.Direction.Equals(obj.Properties.Direction))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return Properties.Direction.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("Profile with correction set(s): {0}, direction: {1}",
                string.Join(",", Properties.CorrectionSets),
                Properties.Direction);
        }

        public class ProfileProperties
        {
            [XmlArray("CorrectionSets")]
            [XmlArrayItem("CorrectionSet", Type = typeof(CorrectionSet))]
            public List<CorrectionSet> CorrectionSets;

            [XmlElement("Direction")] public PortDirection Direction;

            public ProfileProperties()
            {
                CorrectionSets = new List<CorrectionSet>();
                Direction = PortDirection.DLUL;
            }

            public ProfileProperties(PortDirection direction) : this()
            {
                Direction = direction;
            }
        }

        /// <summary>
        /// Returns a copy of the profile with each new correction set added once, skipping sets it
        /// already lists; an empty argument returns the same object, not a copy. The copy's measure
        /// list is a new list that holds the same element objects as the input profile.
        /// </summary>
        public static ProfileData AddCompensationSets(ProfileData profile, params CompensationSetData[] compensationSetDataArray)
        {
            if (compensationSetDataArray.Length == 0)
            {
                return profile;
            }

            ProfileData newProfileData = new ProfileData
            {
                Properties = new ProfileProperties(profile.Properties.Direction)
                {
                    CorrectionSets = profile.Properties.CorrectionSets.ToList()
                },
                PathCorrectionData = new Model.Interface.PathCorrectionData
                {
                    Version = profile.PathCorrectionData.Version,
                    Measures = profile.PathCorrectionData.Measures.ToList()
                }
            };

            for (int i = 0; i < compensationSetDataArray.Length; i++)
            {
               if (!newProfileData.Properties.CorrectionSets.Contains(compensationSetDataArray[i].Properties.CorrectionSet))
                {
                    newProfileData.Properties.CorrectionSets.Add(compensationSetDataArray[i].Properties.CorrectionSet);
                    // If the input profile had no points, the set's points go through Append;
                    // otherwise AppendAndAdd is used on the existing points. The test reads the
                    // input profile, not the copy being built.
                    if (profile.PathCorrectionData.Measures.Count == 0)
                    {
                        newProfileData.PathCorrectionData.Append(compensationSetDataArray[i].PathCorrectionData);
                    }
                    else
                    {
                        newProfileData.PathCorrectionData.AppendAndAdd(compensationSetDataArray[i].PathCorrectionData);
                    }
                }
            }

            return newProfileData;
        }

        /// <summary>
        /// Returns a copy with the given sets taken out; as with adding, passing no sets returns
        /// the same object. The points are copied into new element objects, so the input profile's
        /// elements are not in the copy.
        /// </summary>
        public static ProfileData RemoveCompensationSets(ProfileData profile, params CompensationSetData[] compensationSetDataArray)
        {
            if (compensationSetDataArray.Length == 0)
            {
                return profile;
            }

            ProfileData newProfileData = new ProfileData
            {
                Properties = new ProfileProperties(profile.Properties.Direction)
                {
                    CorrectionSets = profile.Properties.CorrectionSets.ToList()
                },
                PathCorrectionData = new Model.Interface.PathCorrectionData
                {
                    Version = profile.PathCorrectionData.Version,
                    Measures = profile.PathCorrectionData.Measures.Select(corr =>
                        new PathCorrectionElement()
                        {
                            Frequency = corr.Frequency,
                            Gain = corr.Gain,
                            Phase = corr.Phase
                        }).ToList()
                }
            };

            for (int i = 0; i < compensationSetDataArray.Length; i++)
            {
                // List.Remove returns false when the set is absent, so a set the profile does not
                // list leaves the points untouched instead of being subtracted.
                if (newProfileData.Properties.CorrectionSets.Remove(compensationSetDataArray[i].Properties.CorrectionSet))
                {
                    newProfileData.PathCorrectionData.RemoveAndSubstract(compensationSetDataArray[i].PathCorrectionData);
                }
            }

            // Once the last set is gone the points are cleared outright, so the profile ends with
            // no points whatever RemoveAndSubstract left.
            if (!newProfileData.Properties.CorrectionSets.Any())
            {
                newProfileData.PathCorrectionData.Measures = new List<PathCorrectionElement>();
            }

            return newProfileData;
        }
    }
}
