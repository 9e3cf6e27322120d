/*
 * Exercises the XML files of the compensation feature through their Read, Write and UpdateAndWrite
 * members: single correction sets, per-direction profiles, the system switch and the sequence
 * file. Each test writes into its own TempFolder, then either reads its own output back or writes
 * hand-made XML in an older layout and checks how reading migrates it. Every set built by the Set
 * helper has one point at 1e9 Hz, so a profile's gain at 1e9 is the sum of the gains of the sets
 * it holds, which shows which sets are active.
 */
using System;
using System.IO;
using System.Linq;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.UECalSequenceFileModel;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Xunit;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    public class CompensationFileTests : TempFolder
    {
        /// <summary>
        /// Builds a correction set whose table has one point at 1e9 Hz with the given gain and
        /// phase 0; direction and enable are set on Properties after construction, so the
        /// constructor must already provide a Properties object.
        /// </summary>
        private static CompensationSetData Set(CorrectionSet cSet, CSetDirection direction, bool enable, double gainAt1GHz)
        {
            var set = new CompensationSetData(cSet)
            {
                PathCorrectionData = PathCorrectionDataTests.Table(1e9, gainAt1GHz, 0)
            };
            set.Properties.Direction = direction;
            set.Properties.Enable = enable;
            return set;
        }

        private static ProfileData Profile(ProfileFile file, PortDirection direction)
        {
            // Single throws unless exactly one profile has the given direction, so each profile
            // file these tests build holds one profile per direction.
            return file.Profiles.Single(p => p.Properties.Direction == direction);
        }

        [Fact]
        public void J3_CompensationSetFile_ReadsBackItsPropertiesAndTable()
        {
            string file = PathOf("cset.xml");
            CompensationSetData.Write(Set(CorrectionSet.CSET2, CSetDirection.UL, true, -3), file);

            CompensationSetData read = CompensationSetData.Read(file);
            Assert.Equal(CorrectionSet.CSET2, read.Properties.CorrectionSet);
            Assert.Equal(CSetDirection.UL, read.Properties.Direction);
            Assert.True(read.Properties.Enable);
            Assert.Equal("1.0", read.PathCorrectionData.Version);
            Assert.Equal(1e9, read.PathCorrectionData.Measures.Single().Frequency);
            Assert.Equal(-3, read.PathCorrectionData.Measures.Single().Gain);
            // These two assertions expect equality to follow the correction set alone: a set with
            // another direction, enable flag and gain equals the one read, while one that differs
            // only in correction set does not.
            Assert.Equal(Set(CorrectionSet.CSET2, CSetDirection.DL, false, 0), read);
            Assert.NotEqual(Set(CorrectionSet.CSET3, CSetDirection.UL, true, -3), read);
        }

        [Fact]
        public void CompensationSetFile_WithoutVersion_IsReadAsMHzAndGetsTheCurrentVersion()
        {
            string file = PathOf("old-cset.xml");
            // Hand-written file with no Direction element, no version value and a frequency of
            // 2000; the assertions expect 2000 MHz read as 2e9 Hz, the version raised to 1.0 and
            // the direction defaulting to DLUL.
            File.WriteAllText(file, "<CompensationSet><Properties><Enable>true</Enable><CorrectionSet>CSET4</CorrectionSet></Properties>"
                + "<Calibration Version=\"\"><Measures><Measure><Frequency>2000</Frequency><Gain>1</Gain><Phase>0</Phase></Measure></Measures></Calibration></CompensationSet>");

            CompensationSetData read = CompensationSetData.Read(file);
            Assert.Equal(2e9, read.PathCorrectionData.Measures.Single().Frequency);
            Assert.Equal("1.0", read.PathCorrectionData.Version);
            Assert.Equal(CSetDirection.DLUL, read.Properties.Direction);
        }

        [Fact]
        public void J4_CompensationProfileFile_EnablingAndDisablingSetsUpdatesTheProfilesTheirDirectionNames()
        {
            string file = PathOf("profile.xml");
            var profiles = new ProfileFile();
            profiles.Profiles.Add(new ProfileData(PortDirection.DL));
            profiles.Profiles.Add(new ProfileData(PortDirection.UL));

            // CSET1 with gain 1 goes to DL only, then CSET2 with gain 2 and direction DLUL goes to
            // both profiles, giving DL 1 + 2 = 3 at 1e9 and UL 2; each call writes the whole file,
            // so the read sees both updates.
            ProfileFile.UpdateAndWrite(profiles, Set(CorrectionSet.CSET1, CSetDirection.DL, true, 1), file);
            ProfileFile.UpdateAndWrite(profiles, Set(CorrectionSet.CSET2, CSetDirection.DLUL, true, 2), file);
            ProfileFile read = ProfileFile.Read(file);
            Assert.Equal("Profile with correction set(s): CSET1,CSET2, direction: DL", Profile(read, PortDirection.DL).ToString());
            Assert.Equal(3, Profile(read, PortDirection.DL).PathCorrectionData.InterpolateGain(1e9));
            Assert.Equal("Profile with correction set(s): CSET2, direction: UL", Profile(read, PortDirection.UL).ToString());
            Assert.Equal(2, Profile(read, PortDirection.UL).PathCorrectionData.InterpolateGain(1e9));

            // Updates now continue on the object just read. Disabling CSET1 for DL leaves DL with
            // CSET2 and gain 3 - 1 = 2; disabling CSET2 for UL removes it from UL only, not from
            // DL.
            ProfileFile.UpdateAndWrite(read, Set(CorrectionSet.CSET1, CSetDirection.DL, false, 1), file);
            ProfileFile.UpdateAndWrite(read, Set(CorrectionSet.CSET2, CSetDirection.UL, false, 2), file);
            read = ProfileFile.Read(file);
            Assert.Equal("Profile with correction set(s): CSET2, direction: DL", Profile(read, PortDirection.DL).ToString());
            Assert.Equal(2, Profile(read, PortDirection.DL).PathCorrectionData.InterpolateGain(1e9));
            // Once a profile's last set is removed its table is expected to be empty rather than a
            // point with gain 0.
            Assert.Empty(Profile(read, PortDirection.UL).Properties.CorrectionSets);
            Assert.Empty(Profile(read, PortDirection.UL).PathCorrectionData.Measures);

            // The same in-memory both is passed to each call, so UpdateAndWrite must keep its
            // changes in the object it is given: the second call builds on CSET1 to reach 1 + 2 =
            // 3, and disabling CSET1 then leaves 2.
            var both = new ProfileFile();
            both.Profiles.Add(new ProfileData(PortDirection.DLUL));
            ProfileFile.UpdateAndWrite(both, Set(CorrectionSet.CSET1, CSetDirection.DLUL, true, 1), file);
            ProfileFile.UpdateAndWrite(both, Set(CorrectionSet.CSET2, CSetDirection.DLUL, true, 2), file);
            Assert.Equal(3, Profile(ProfileFile.Read(file), PortDirection.DLUL).PathCorrectionData.InterpolateGain(1e9));
            ProfileFile.UpdateAndWrite(both, Set(CorrectionSet.CSET1, CSetDirection.DLUL, false, 1), file);
            Assert.Equal(2, Profile(ProfileFile.Read(file), PortDirection.DLUL).PathCorrectionData.InterpolateGain(1e9));
        }

        [Fact]
        public void AddCompensationSets_ToAProfileWithoutTable_TakesEachNewSetsTable()
        {
            var profile = new ProfileData(PortDirection.DL);
            profile.Properties.CorrectionSets.Add(CorrectionSet.CSET1);

            // The profile already lists CSET1 but has no table. The result lists CSET1 once and
            // holds a single point with the second set's gain of 2, not the sum 1 + 2.
            ProfileData result = ProfileData.AddCompensationSets(profile,
                Set(CorrectionSet.CSET1, CSetDirection.DL, true, 1), Set(CorrectionSet.CSET2, CSetDirection.DL, true, 2));

            Assert.Equal("Profile with correction set(s): CSET1,CSET2, direction: DL", result.ToString());
            Assert.Equal(2, result.PathCorrectionData.Measures.Single().Gain);
        }

        [Fact]
        public void CompensationProfileFile_InThePreviousFormat_IsReadAndRewritten()
        {
            string file = PathOf("old-profile.xml");
            // Previous layout: root element Profile, the sets as one comma-joined value and the
            // frequency 1000 in MHz.
            File.WriteAllText(file, "<Profile><Properties><Direction>DL</Direction><CorrectionSets><CorrectionSet>CSET1,CSET3</CorrectionSet></CorrectionSets></Properties>"
                + "<Calibration><Measures><Measure><Frequency>1000</Frequency><Gain>1.5</Gain><Phase>0</Phase></Measure></Measures></Calibration></Profile>");

            ProfileFile read = ProfileFile.Read(file);
            ProfileData profile = read.Profiles.Single();
            Assert.Equal("Profile with correction set(s): CSET1,CSET3, direction: DL", profile.ToString());
            Assert.Equal(1e9, profile.PathCorrectionData.Measures.Single().Frequency);
            // Reading the old file is expected to rewrite it in the current layout with a
            // CompensationProfile root; a second read of the rewritten file must still give the
            // gain 1.5 at 1e9.
            Assert.Contains("<CompensationProfile>", File.ReadAllText(file));
            Assert.Equal(1.5, ProfileFile.Read(file).Profiles.Single().PathCorrectionData.InterpolateGain(1e9));
        }

        [Fact]
        public void J5_CompensationSystemFile_RoundTripsAndMigratesThePreviousFormat()
        {
            string file = PathOf("system.xml");
            SystemData.Write(new SystemData { Enable = true, Version = "2.0" }, file);
            SystemData read = SystemData.Read(file);
            Assert.True(read.Enable);
            Assert.Equal("2.0", read.Version);

            // Previous root element ExternalCompensationSystem; reading it must keep Enable and
            // rewrite the file with a CompensationSystem root carrying Version 1.0.
            File.WriteAllText(file, "<ExternalCompensationSystem><Enable>true</Enable></ExternalCompensationSystem>");
            Assert.True(SystemData.Read(file).Enable);
            Assert.Contains("<CompensationSystem Version=\"1.0\">", File.ReadAllText(file));
        }

        [Fact]
        public void J6_UeCalSequenceFile_IsRead()
        {
            string file = PathOf("sequence.xml");
            File.WriteAllText(file, "<SequenceFile><SequenceCfg><Steps>2</Steps>"
                + "<SequenceFreqList><data>1e9</data><data>2e9</data></SequenceFreqList>"
                + "<SequencePowList><data>-10</data><data>-20</data></SequencePowList>"
                + "<Type>PERIODIC</Type><Offset>5</Offset><Duration>100</Duration></SequenceCfg>"
                + "<SequenceInfo>seq-1</SequenceInfo><ConnectorId>C1</ConnectorId></SequenceFile>");

            // Read is called on a fresh instance and returns the model; Steps becomes Size, the
            // frequency and power lists stay as the strings in the file, and Offset and Duration
            // are unsigned.
            SequenceFileModel read = new SequenceFileModel().Read(file);
            Assert.Equal(2, read.Configuration.Size);
            Assert.Equal(new[] { "1e9", "2e9" }, read.Configuration.FrequencyList);
            Assert.Equal(new[] { "-10", "-20" }, read.Configuration.PowerList);
            Assert.Equal(SequenceType.PERIODIC, read.Configuration.SeqType);
            Assert.Equal(5u, read.Configuration.Offset);
            Assert.Equal(100u, read.Configuration.Duration);
            Assert.Equal("seq-1", read.SequenceIdentifier);
            Assert.Equal(ConnectorId.C1, read.ConnectorId);
        }

        [Fact]
        public void CompensationFiles_RejectNullAndMissingPaths()
        {
            string missing = PathOf("missing.xml");
            // Both null and an empty path are expected to raise ArgumentNullException and a path
            // to an absent file FileNotFoundException; Write with null data throws
            // ArgumentNullException even though its path is valid.
            Assert.Throws<ArgumentNullException>(() => CompensationSetData.Read(""));
            Assert.Throws<FileNotFoundException>(() => CompensationSetData.Read(missing));
            Assert.Throws<ArgumentNullException>(() => CompensationSetData.Write(null, missing));
            Assert.Throws<ArgumentNullException>(() => ProfileFile.Read(null));
            Assert.Throws<FileNotFoundException>(() => ProfileFile.Read(missing));
            Assert.Throws<ArgumentNullException>(() => ProfileFile.Write(new ProfileFile(), ""));
            Assert.Throws<ArgumentNullException>(() => SystemData.Read(""));
            Assert.Throws<FileNotFoundException>(() => SystemData.Read(missing));
            Assert.Throws<ArgumentNullException>(() => SystemData.Write(null, missing));
            Assert.Throws<ArgumentNullException>(() => new SequenceFileModel().Read(null));
            Assert.Throws<FileNotFoundException>(() => new SequenceFileModel().Read(missing));
        }
    }
}
