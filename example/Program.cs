/*
 * Reads a path correction table, wraps it in an enabled compensation set for the chosen set and
 * direction, writes that set next to the profile file, then merges it into the profile file and
 * prints every profile. Arguments are parsed with the invariant culture. A wrong argument count
 * exits with 2, and any exception exits with 1.
 */
using System;
using System.Globalization;
using System.IO;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;
using Keysight.Uxm.Platform.Services.Instruments.Model.Interface;

namespace Keysight.Uxm.Platform.Services.Instruments.Example
{
    /// <summary>
    /// Applies a path correction table to a compensation profile file as an enabled compensation set.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: CompensationExample.exe <table.xml> <CSET1..CSET8> <DL|UL|DLUL> <profile.xml> <frequency Hz>");
                return 2;
            }

            try
            {
                PathCorrectionData table = PathCorrectionData.Read(args[0]);
                // Enum.Parse is case-sensitive, so "cset1" fails with an exception and the program
                // exits with 1.
                var correctionSet = (CorrectionSet)Enum.Parse(typeof(CorrectionSet), args[1]);
                var direction = (CSetDirection)Enum.Parse(typeof(CSetDirection), args[2]);
                string profilePath = Path.GetFullPath(args[3]);
                // Because the culture is invariant, a value such as "1.5e9" is read with a dot as
                // the decimal separator on any locale.
                double frequency = double.Parse(args[4], CultureInfo.InvariantCulture);

                // Checks that the frequency lies in the table before any file is written.
                table.InterpolateGain(frequency, true);

                var compensationSet = new CompensationSetData(correctionSet) { PathCorrectionData = table };
                compensationSet.Properties.Direction = direction;
                compensationSet.Properties.Enable = true;
                CompensationSetData.Write(compensationSet, Path.Combine(Path.GetDirectoryName(profilePath), correctionSet + ".xml"));

                // A missing profile file is replaced by a new one holding a DL and a UL profile.
                ProfileFile profileFile = File.Exists(profilePath) ? ProfileFile.Read(profilePath) : new ProfileFile
                {
                    Profiles = { new ProfileData(PortDirection.DL), new ProfileData(PortDirection.UL) }
                };
                ProfileFile.UpdateAndWrite(profileFile, compensationSet, profilePath);

                foreach (ProfileData profile in profileFile.Profiles)
                {
                    // A profile with no measures is printed without a gain, so interpolation runs
                    // only on tables that hold data.
                    Console.WriteLine(profile.PathCorrectionData.Measures.Count == 0
                        ? profile.ToString()
                        : string.Format(CultureInfo.InvariantCulture, "{0}, gain at {1} Hz: {2} dB",
                            profile, frequency, profile.PathCorrectionData.InterpolateGain(frequency, true)));
                }

                return 0;
            }
            catch (Exception ex)
            {
                // Only the message is printed.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
