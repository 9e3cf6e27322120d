/*
 * Checks the path correction table: its XML file, which stores frequencies in MHz while the object
 * holds Hz, linear interpolation of gain and phase over frequency, arithmetic between tables and
 * the point-by-point merge methods.
 */
using System;
using System.IO;
using System.Linq;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;
using Xunit;

namespace Keysight.Uxm.Platform.Services.Instruments.Tests
{
    public class PathCorrectionDataTests : TempFolder
    {
        /// <summary>
        /// Takes flat frequency, gain, phase triples; a count that is not a multiple of three reads
        /// past the array and throws IndexOutOfRangeException. No arguments give an empty table.
        /// </summary>
        internal static PathCorrectionData Table(params double[] frequencyGainPhase)
        {
            var table = new PathCorrectionData();
            for (int i = 0; i < frequencyGainPhase.Length; i += 3)
            {
                table.Measures.Add(new PathCorrectionElement(frequencyGainPhase[i], frequencyGainPhase[i + 1], frequencyGainPhase[i + 2]));
            }
            return table;
        }

        private static double[] Gains(PathCorrectionData table)
        {
            return table.Measures.Select(m => m.Gain).ToArray();
        }

        private static double[] Frequencies(PathCorrectionData table)
        {
            return table.Measures.Select(m => m.Frequency).ToArray();
        }

        [Fact]
        public void J1_PathCorrectionTableFile_IsWrittenInMHzAndReadBackInHz()
        {
            string file = PathOf("table.xml");
            PathCorrectionData.Write(Table(1e9, -1.5, 10, 2e9, -2.5, 20), file);

            Assert.Contains("<Frequency>1000</Frequency>", File.ReadAllText(file));
            PathCorrectionData read = PathCorrectionData.Read(file);
            Assert.Equal(new[] { 1e9, 2e9 }, Frequencies(read));
            Assert.Equal(new[] { -1.5, -2.5 }, Gains(read));
            Assert.Equal(new[] { 10.0, 20.0 }, read.Measures.Select(m => m.Phase));
            // With 1 as the second argument the stored MHz values come back unscaled, 1000 and
            // 2000, instead of in Hz.
            Assert.Equal(new[] { 1000.0, 2000.0 }, Frequencies(PathCorrectionData.Read(file, 1)));
        }

        [Fact]
        public void PathCorrectionTableFile_RejectsNullEmptyAndMissingPaths()
        {
            Assert.Throws<ArgumentNullException>(() => PathCorrectionData.Read(null));
            Assert.Throws<ArgumentNullException>(() => PathCorrectionData.Read(""));
            Assert.Throws<FileNotFoundException>(() => PathCorrectionData.Read(PathOf("missing.xml")));
            Assert.Throws<ArgumentNullException>(() => PathCorrectionData.Write(Table(), ""));
            Assert.Throws<ArgumentNullException>(() => PathCorrectionData.Write(null, PathOf("table.xml")));
        }

        [Fact]
        public void J2_PathCorrectionArithmetic_InterpolatesBetweenPointsAndHoldsAtTheEnds()
        {
            // Points are given out of order; 1.5e9 lies halfway between 1e9 (gain 0, phase 0) and
            // 2e9 (gain 10, phase 100), giving 5 and 50. Outside the table the nearest end value
            // is held.
            PathCorrectionData table = Table(2e9, 10, 100, 1e9, 0, 0);

            Assert.Equal(5, table.InterpolateGain(1.5e9), 9);
            Assert.Equal(50, table.InterpolatePhase(1.5e9), 9);
            Assert.Equal(10, table.InterpolateGain(3e9));
            Assert.Equal(0, table.InterpolateGain(0.5e9));
            Assert.Equal(100, table.InterpolatePhase(3e9));
            Assert.Equal(0, table.InterpolatePhase(0.5e9));
        }

        [Fact]
        public void InterpolateGain_WithLimitsCheck_AcceptsTheEndPointsAndRejectsOutside()
        {
            PathCorrectionData table = Table(1e9, 0, 0, 2e9, 10, 0);

            // With the limits check the end points 1e9 and 2e9 are accepted, and anything beyond
            // them throws ArgumentOutOfRangeException instead of being held.
            Assert.Equal(0, table.InterpolateGain(1e9, true));
            Assert.Equal(10, table.InterpolateGain(2e9, true));
            Assert.Throws<ArgumentOutOfRangeException>(() => table.InterpolateGain(3e9, true));
            Assert.Throws<ArgumentOutOfRangeException>(() => table.InterpolateGain(0.5e9, true));
        }

        [Fact]
        public void Interpolate_OnAnEmptyTable_Throws()
        {
            // An empty table throws even without the limits check, as there is no end value to
            // hold.
            Assert.Throws<ArgumentOutOfRangeException>(() => Table().InterpolateGain(1e9));
            Assert.Throws<ArgumentOutOfRangeException>(() => Table().InterpolatePhase(1e9));
        }

        [Fact]
        public void Operators_CombineAtTheFirstTablesPoints()
        {
            PathCorrectionData t1 = Table(1e9, 1, 10, 2e9, 2, 20);
            PathCorrectionData t2 = Table(1e9, 10, 1, 3e9, 30, 3);

            // Results keep t1's frequencies; t2 is interpolated there and its point at 3e9 is
            // dropped. At 2e9 t2 gives gain 20 and phase 2, so the sum is 2 + 20 = 22 and 20 + 2 =
            // 22, and the difference -18 and 18.
            PathCorrectionData sum = t1 + t2;
            Assert.Equal(new[] { 1e9, 2e9 }, Frequencies(sum));
            Assert.Equal(new[] { 11.0, 22.0 }, Gains(sum));
            Assert.Equal(new[] { 11.0, 22.0 }, sum.Measures.Select(m => m.Phase));
            Assert.Equal(new[] { -9.0, -18.0 }, Gains(t1 - t2));
            Assert.Equal(new[] { 9.0, 18.0 }, (t1 - t2).Measures.Select(m => m.Phase));
            Assert.Equal(new[] { 3.0, 6.0 }, Gains(3 * t1));
        }

        [Fact]
        public void SetOperations_MergePointByPoint()
        {
            // Append keeps the existing gain 2 at the shared 2e9 rather than 99, adds 3e9, and
            // returns the points sorted by frequency.
            PathCorrectionData appended = Table(2e9, 2, 0, 1e9, 1, 0).Append(Table(2e9, 99, 0, 3e9, 3, 0));
            Assert.Equal(new[] { 1e9, 2e9, 3e9 }, Frequencies(appended));
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, Gains(appended));

            // AppendAndAdd sums gains at a shared frequency, 2 + 10 = 12, and adds new frequencies
            // with their own gain.
            PathCorrectionData added = Table(1e9, 1, 0, 2e9, 2, 0).AppendAndAdd(Table(2e9, 10, 0, 3e9, 30, 0));
            Assert.Equal(new[] { 1e9, 2e9, 3e9 }, Frequencies(added));
            Assert.Equal(new[] { 1.0, 12.0, 30.0 }, Gains(added));

            // RemoveAndSubstract subtracts at shared frequencies, 12 - 10 = 2, keeps that point,
            // leaves 3e9 unchanged and ignores 4e9, which the table lacks.
            PathCorrectionData removed = added.RemoveAndSubstract(Table(2e9, 10, 0, 4e9, 40, 0));
            Assert.Equal(new[] { 1e9, 2e9, 3e9 }, Frequencies(removed));
            Assert.Equal(new[] { 1.0, 2.0, 30.0 }, Gains(removed));
        }

        [Fact]
        public void Conversions_MapEachPoint()
        {
            PathCorrectionData table = Table(1e9, 1, 10, 2e9, 2, 20);

            // ToDictionary maps each frequency to its gain; ConvertTo applies the projection to
            // each point in order.
            Assert.Equal(2.0, table.ToDictionary()[2e9]);
            Assert.Equal(new[] { "1000000000:10", "2000000000:20" }, table.ConvertTo(m => m.Frequency + ":" + m.Phase));
        }
    }
}
