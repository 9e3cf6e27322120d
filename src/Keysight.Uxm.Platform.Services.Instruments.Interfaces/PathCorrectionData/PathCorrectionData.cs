using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Stores values for one Calibration Set
    /// </summary>
    [XmlRootAttribute("Calibration")]
    public class PathCorrectionData
    {
        #region Properties

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        [XmlAttribute("Version")]
        public string Version
        {
            get
            {
                return _version;
            }

            set
            {
                _version = value;
            }
        }

        private string _version = string.Empty;

        /// <summary>
        /// Gets or sets the list of calibration measures.
        /// </summary>
        /// <value>The measures list.</value>
        [XmlArrayAttribute("Measures")]
        [XmlArrayItem("Measure", typeof(PathCorrectionElement))]
        public List<PathCorrectionElement> Measures
        {
            get
            {
                return _measList;
            }

            set
            {
                _measList = value;
            }
        }
        private List<PathCorrectionElement> _measList;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PathCorrectionData"/> class.
        /// </summary>
        public PathCorrectionData()
        {
            this.Version = "1.0";
            this.Measures = new List<PathCorrectionElement>();
        }
        #endregion

        #region Constants
        private const int CSV_HEADER_KEY_POS = 0;
        private const string CSV_HEADER_KEY_WORD = "Freq";
        #endregion

        #region Methods

        #region Operator
        /// <summary>
        /// Converts this instance of PathCorrectionData into the specified
        /// generic type.
        /// </summary>
        /// <typeparam name="TResult">The type of the result.</typeparam>
        /// <param name="selector">The selector.</param>
        /// <returns>IEnumerable&lt;TResult&gt;.</returns>
        public IEnumerable<TResult> ConvertTo<TResult>(Func<PathCorrectionElement, TResult> selector)
        {
            List<TResult> translated = new List<TResult>();
            foreach (var m in this.Measures)
            {
                translated.Add(selector(m));
            }

            return translated;
        }

        /// <summary>
        /// Converts this instance of PathCorrectionData into a calibration data set object.
        /// </summary>
        /// <returns>Dictionary&lt;System.Double, System.Double&gt;.</returns>
        public Dictionary<double, double> ToDictionary()
        {
            return Measures.ToDictionary(key => key.Frequency, gain => gain.Gain);
        }

        /// <summary>
        /// Interpolates the corrected gain value of extrapolates it for a given frequency measure.
        /// </summary>
        /// <param name="frequency">The measure frequency.</param>
        /// <param name="checkForLimits">if set to <c>true</c> [check for limits].</param>
        /// <returns>System.Double.</returns>
        public double InterpolateGain(double frequency, bool checkForLimits = false)
        {
            //Make sure table is sorted by frequency
            Measures = Measures.OrderBy(gain => gain.Frequency).ToList();

            //Try to get nearest frequency points
            PathCorrectionElement maxElement = Measures.Where(freq => freq.Frequency < frequency || Math.Abs(freq.Frequency - frequency) < Double.Epsilon).LastOrDefault();
            // The sort above swaps in a new list, so a reference to Measures taken earlier keeps
            // its old order. maxElement is the last point at or below frequency; the Epsilon test
            // matches only exact equality. minElement is the first point strictly above it. The
            // divisor below is therefore never zero. Example: (1 GHz, -2 dB) and (2 GHz, -4 dB) at
            // 1.5 GHz give -3 dB.
            PathCorrectionElement minElement = Measures.Where(freq => freq.Frequency > frequency).FirstOrDefault();

            //check (if range overruned)
            if(checkForLimits)
            {
                // With checkForLimits, a frequency outside the table throws unless it equals the
                // edge point exactly. For a 1–3 GHz table, 3 GHz returns the last gain but 3.1 GHz
                // throws. An empty table passes this check and throws at the end.
                if (maxElement == null || minElement == null)
                {
                    if ((maxElement != null && maxElement.Frequency != frequency) || (minElement != null && minElement.Frequency != frequency))
                    {
                        throw new ArgumentOutOfRangeException("frequency", string.Format("Gain cannot be interpolated for frequency point {0}, no data available.", frequency));
                    }
                }
            }

            /*              
                min      measure      max           
             -o----o--------o-----------o---
              y1             y y2
            */
            if (maxElement != null && minElement != null)
            {
                //All ok, I did the interpolation                
                return maxElement.Gain + ((frequency - maxElement.Frequency) * (minElement.Gain - maxElement.Gain) / (minElement.Frequency - maxElement.Frequency));
            }
            // Outside the table the nearest edge value is returned unchanged, not extended along a
            // slope.
            if (maxElement != null)
            { //Extrapolate using max point
                return maxElement.Gain;
            }
            else if(minElement != null)
            {
                //Extrapolate using min point
                return minElement.Gain;
            }

            //No data table!
            throw new ArgumentOutOfRangeException("frequency", string.Format("Gain cannot be interpolated for frequency point {0}, no data available.", frequency));
        }

        /// <summary>
        /// Interpolates the corrected phase value of extrapolates it for a given frequency measure.
        /// </summary>
        /// <param name="frequency">The measure frequency.</param>
        /// <returns>System.Double.</returns>
        public double InterpolatePhase(double frequency)
        {
            //Make sure table is sorted by frequency
            Measures = Measures.OrderBy(freq => freq.Frequency).ToList();

            //Try to get nearest frequency points
            PathCorrectionElement maxElement = Measures.Where(freq => freq.Frequency < frequency || Math.Abs(freq.Frequency - frequency) < Double.Epsilon).LastOrDefault();
            // Same bracketing as InterpolateGain but with no limit check. Outside the table the
            // edge phase is always returned, and only an empty table throws.
            PathCorrectionElement minElement = Measures.Where(freq => freq.Frequency > frequency).FirstOrDefault();
  
            /*              
                min      measure      max           
             -o----o--------o-----------o---
              y1           y y2
            */
            if (maxElement!= null && minElement!= null)
            {
                //All ok, I did the interpolation                
                return maxElement.Phase + ((frequency - maxElement.Frequency) * (minElement.Phase - maxElement.Phase) / (minElement.Frequency - maxElement.Frequency));
            }
            if (maxElement != null)
            { //Extrapolate using max point
                return maxElement.Phase;
            }
            else if (minElement != null)
            {
                //Extrapolate using min point
                return minElement.Phase;
            }

            //No data table!
            throw new ArgumentOutOfRangeException("frequency", string.Format("Phase cannot be interpolated for frequency point {0}, no data available.", frequency));
        }

        /// <summary>
        /// Return a new instance of PathCorrectionData is result of (t1 + t2).
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <returns>PathCorrectionData.</returns>
        public static PathCorrectionData operator +(PathCorrectionData t1, PathCorrectionData t2)
        {
            // The result keeps only t1's frequencies, with t2 sampled at each one by interpolation
            // and flat beyond its range. An empty t2 throws unless t1 is empty too. t2's Measures
            // are re-sorted as a side effect.
            PathCorrectionData result = new PathCorrectionData();
            foreach(var measPoint in t1.Measures)
            {
                PathCorrectionElement item = new PathCorrectionElement()
                    {
                        Frequency = measPoint.Frequency,
                        Gain = measPoint.Gain + t2.InterpolateGain(measPoint.Frequency, false),
                        Phase = measPoint.Phase + t2.InterpolatePhase(measPoint.Frequency)
                    };

                result.Measures.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Return a new instance of PathCorrectionData is result of (t1 - t2).
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <returns>PathCorrectionData.</returns>
        public static PathCorrectionData operator -(PathCorrectionData t1, PathCorrectionData t2)
        {
            // Same sampling rules as operator +, with t2's values subtracted.
            PathCorrectionData result = new PathCorrectionData();
            foreach (var measPoint in t1.Measures)
            {
                PathCorrectionElement item = new PathCorrectionElement()
                {
                    Frequency = measPoint.Frequency,
                    Gain = measPoint.Gain - t2.InterpolateGain(measPoint.Frequency, false),
                    Phase = measPoint.Phase - t2.InterpolatePhase(measPoint.Frequency)
                };

                result.Measures.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Return a new instance of PathCorrectionData is result of (t1 * k) where k is a constant value.
        /// </summary>
        /// <param name="k">Scale factor</param>
        /// <param name="t1">Data to scale</param>
        /// <returns>PathCorrectionData</returns>
        public static PathCorrectionData operator *(double k, PathCorrectionData t1)
        {
            // Frequencies are copied unchanged and both gain and phase are scaled: k = 0.5 turns
            // (-4 dB, 90°) into (-2 dB, 45°).
            PathCorrectionData result = new PathCorrectionData();
            foreach (var measPoint in t1.Measures)
            {
                PathCorrectionElement item = new PathCorrectionElement()
                {
                    Frequency = measPoint.Frequency,
                    Gain = k * measPoint.Gain,
                    Phase = k * measPoint.Phase
                };

                result.Measures.Add(item);
            }

            return result;
        }

        #endregion

        #region Operations
        /// <summary>
        /// Append a PathCorrectionData object to this instance.
        /// </summary>
        /// <param name="t1">The t2 object to be appended.</param>
        /// <returns>The current object.</returns>
        public PathCorrectionData Append(PathCorrectionData t1)
        {
            // t1's elements are added by reference, so later edits through t1 also show here.
            foreach (var measPoint in t1.Measures)
            {
                this.Measures.Add(measPoint);
            }

            // Existing points precede t1's, and GroupBy keeps first-seen order, so at a shared
            // frequency this instance's point wins. The list ends sorted, with one point per
            // frequency.
            this.Measures = this.Measures.
                                    GroupBy(f => f.Frequency).
                                    Select(grp => grp.FirstOrDefault()).
                                    OrderBy(f => f.Frequency).ToList();
            return this;
        }

        /// <summary>
        /// Append a PathCorrectionData object to this instance
        /// by adding common frequency points.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <returns>PathCorrectionData.</returns>
        public PathCorrectionData AppendAndAdd(PathCorrectionData t1)
        {
            //List elements that will be appended to the result.
            List<PathCorrectionElement> remainsInList1 = Measures.Except(t1.Measures).ToList();
            // Except matches elements by Frequency only (see PathCorrectionElement.Equals), so
            // each list holds points whose frequency is on one side only. Both lists must be taken
            // before Measures is replaced below.
            List<PathCorrectionElement> remainsInList2 = t1.Measures.Except(Measures).ToList();

            //List elements that will be added...
            PathCorrectionData commonMeasures = new PathCorrectionData();
            foreach (var measure in this.Measures)
            {
                if (t1.Measures.Exists(m => m.Frequency == measure.Frequency))
                {
                    commonMeasures.Measures.Add(measure);
                }
            }
            // Shared frequencies hit t1's points exactly, so gain and phase add point for point.
            // Example: {1 GHz: 2 dB, 2 GHz: 3 dB} with t1 {2 GHz: 1 dB, 3 GHz: 4 dB} becomes {1:
            // 2, 2: 4, 3: 4}.
            Measures = (commonMeasures + t1).Measures;

            Measures.AddRange(remainsInList2);
            Measures.AddRange(remainsInList1);
            Measures = this.Measures.
                                    GroupBy(f => f.Frequency).
                                    Select(grp => grp.FirstOrDefault()).
                                    OrderBy(f => f.Frequency).ToList();

            return this;
        }

        /// <summary>
        /// Removes this instance common path correction points with t1 path correction object and then
        /// substract each path correction element from the current instance in order
        /// to create a new path correction object with the result.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <returns>PathCorrectionData.</returns>
        public PathCorrectionData RemoveAndSubstract(PathCorrectionData t1)
        {
            //List elements that will be appended to the result.
            List<PathCorrectionElement> remainsInList1 = Measures.Except(t1.Measures).ToList();

            //List elements that will be substracted...
            PathCorrectionData commonMeasures = new PathCorrectionData();
            foreach (var measure in this.Measures)
            {
                if (t1.Measures.Exists(m => m.Frequency == measure.Frequency))
                {
                    commonMeasures.Measures.Add(measure);
                }
            }
            // Points only in t1 are dropped, shared points become this minus t1, and the rest stay
            // as they were. Example: {1 GHz: 2 dB, 2 GHz: 3 dB} with t1 {2 GHz: 1 dB, 3 GHz: 4 dB}
            // becomes {1: 2, 2: 2}.
            Measures = (commonMeasures - t1).Measures;

            Measures.AddRange(remainsInList1);
            Measures = this.Measures.
                                    GroupBy(f => f.Frequency).
                                    Select(grp => grp.FirstOrDefault()).
                                    OrderBy(f => f.Frequency).ToList();

            return this;
        }
        #endregion

        #region File Operations
        /// <summary>
        /// Reads a XML path correction file scaling its frequency 
        /// using the specified frequency scale.
        /// </summary>
        /// <param name="file">The file path to be read.</param>
        /// <param name="freqScale">The frequency multiply factor scale.</param>
        /// <returns>Set of path correction elements.</returns>
        /// <exception cref="System.ArgumentNullException">file;File path is null or empty.</exception>
        /// <exception cref="System.IO.FileNotFoundException">File ' + path + ' does not exist.</exception>
        public static PathCorrectionData Read(string file, double freqScale = PathCorrectionElement.XML_FREQ_SCALE)
        {
            if (String.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }

            // Relative paths resolve against the process's current directory.
            string fullPath = Path.GetFullPath(file);
            if (File.Exists(fullPath) == false)
            {
                throw new FileNotFoundException(string.Format("File '{0}' does not exist.", fullPath));
            }

            StreamReader sr = null;
            try
            {
                sr = new StreamReader(fullPath);

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(PathCorrectionData));
                // A Frequency of zero or below in the file makes the element setter throw, which
                // fails the whole read.
                PathCorrectionData xmlFile = (PathCorrectionData)xmlSerializer.Deserialize(sr.BaseStream);

                // Files hold MHz, so the default freqScale of 1e6 turns 2400 into 2.4e9 Hz. A
                // non-positive freqScale throws in the setter. The file's Version is kept.
                xmlFile.Measures = xmlFile.Measures.Select(corr => new PathCorrectionElement
                {
                    Frequency = (corr.Frequency * freqScale),
                    Gain = corr.Gain,
                    Phase = corr.Phase
                }).ToList();

                return xmlFile;
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack, and the finally block still closes the
                // reader.
                throw;
            }
            finally
            {
                if(sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Writes a XML path correction file.
        /// </summary>
        /// <param name="obj">The path correction object.</param>
        /// <param name="file">The file path to be written.</param>
        /// <exception cref="System.ArgumentNullException">file; File path is null or empty.
        /// or
        /// obj;Calibration measurements object is null.</exception>
        public static void Write(PathCorrectionData obj, string file)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj", "Calibration measurements object is null.");
            }

            if (String.IsNullOrEmpty(file))
            {
                throw new ArgumentNullException("file", "File path is null or empty.");
            }

            // A rescaled copy is saved, so obj keeps its Hz values. Dividing by 1e6 matches Read's
            // default scale: 2.4e9 Hz is written as 2400. The copy carries the constructor's
            // "1.0", not obj.Version.
            PathCorrectionData toSave = new PathCorrectionData()
            {
                Measures = obj.Measures.Select(corr => new PathCorrectionElement
                {
                    Frequency = (corr.Frequency / PathCorrectionElement.XML_FREQ_SCALE),
                    Gain = corr.Gain,
                    Phase = corr.Phase
                }).ToList()
            };

            StreamWriter sw = null;
            try
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // Mapping an empty prefix to an empty namespace stops the serializer from writing
                // its default xsi and xsd declarations.
                ns.Add("", "");

                //Extract the path information of the file name.
                string path = Path.GetFullPath(file);
                //Create the file.
                sw = new StreamWriter(path, false);
                // The writer was opened with append set to false, so an existing file is
                // overwritten.
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(PathCorrectionData));
                xmlSerializer.Serialize(sw, toSave, ns);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        #endregion

        #endregion
    }
}
