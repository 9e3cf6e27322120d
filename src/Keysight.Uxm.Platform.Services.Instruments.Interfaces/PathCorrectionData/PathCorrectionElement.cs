using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Interfaces.PathCorrectionData
{
    /// <summary>
    /// Stores frequency and gain values for a Calibration Set (in dB).
    /// To be used in serialization.
    /// </summary>    
    public class PathCorrectionElement : INotifyPropertyChanged, IComparable
    {
        #region Properties

        /// <summary>
        /// Input frequency (in Hz) scale value.
        /// </summary>
        public const double ENTRY_IN_HZ_SCALE = 1.0F;

        /// <summary>
        /// XML path correction file frequency (in MHz) scale value.
        /// </summary>
        public const double XML_FREQ_SCALE = 1e6;

        /// <summary>
        /// Gets. Sets the frequency measure of the path correction file (in Hz)
        /// </summary>
        /// <value>The frequency.</value>
        [XmlElement("Frequency")]
        public double Frequency
        {
            get
            {
                return _frequency;
            }

            set
            {
                // double.Equals treats NaN as equal to NaN, so reassigning NaN does nothing. An
                // unchanged value skips validation and raises no PropertyChanged.
                if(!_frequency.Equals(value))
                {
                    // NaN passes this check because every comparison with NaN is false; zero and
                    // negative values throw.
                    if(value <= 0)
                        throw new ArgumentOutOfRangeException("Frequency", "Value cannot be less or equal than zero");

                    _frequency = value;
                    this.OnPropertyChanged("Frequency");
                }
            }
        }

        /// <summary>
        /// Chamber measurements utility script file
        /// frequency (in Hz) scale value
        /// </summary>
        public const double CHAMBER_CSV_FREQ_SCALE = 1.0F;

        /// <summary>
        /// S2P path correction file frequency (in Hz) scale value.
        /// </summary>
        public const double S2P_FREQ_SCALE = 1.0F;
        
        /// <summary>
        /// Gets. Sets the gain measure of the path correction file (in dB)
        /// </summary>
        /// <value>The gain.</value>
        [XmlElement( "Gain" )]
        public double Gain
        {
            get
            {
                return _gain;
            }

            set
            {
                if(!_gain.Equals(value))
                {
                    _gain = value;
                    this.OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// Gets or sets the phase measure in degrees.
        /// </summary>
        /// <value>The phase measure value.</value>
        [XmlElement("Phase")]
        public double Phase
        {
            get
            {
                return _phase;
            }

            set
            {
                if (!_phase.Equals(value))
                {
                    _phase = value;
                    this.OnPropertyChanged("Phase");
                }
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// NaN means not set. The constructor's NaN assignments match these fields, so they change
        /// nothing and raise no event.
        /// </summary>
        private double _frequency = Double.NaN;
        private double _gain = Double.NaN;
        private double _phase = Double.NaN;

        #endregion

        #region Constructors

        /// <summary>
        /// Represents the default constructor.
        /// </summary>
        public PathCorrectionElement()
        {
            this.Frequency = Double.NaN;
            this.Gain = Double.NaN;
            this.Phase = Double.NaN;
        }

        /// <summary>
        /// A null gain or phase stays NaN. Frequency is always validated, so zero or a negative
        /// value throws.
        /// </summary>
        public PathCorrectionElement(double frequency, double? gain, double? phase)
            : this()
        {
            this.Frequency = frequency;

            if(gain.HasValue)
                this.Gain = gain.Value;

            if(phase.HasValue)
                this.Phase = phase.Value;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />.</param>
        /// <returns><c>true</c> if the specified <see cref="T:System.Object" /> is equal to the current
        /// <see cref="T:System.Object" />; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Identity is Frequency alone; gain and phase are ignored. The Except calls in
            // PathCorrectionData depend on this.
            return this.Equals(obj as PathCorrectionElement);
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object" /> is equal to the current <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to compare with the current <see cref="T:System.Object" />.</param>
        /// <returns><c>true</c> if the specified <see cref="T:System.Object" /> is equal to the current
        /// <see cref="T:System.Object" />; otherwise, <c>false</c>.</returns>
        public bool Equals(PathCorrectionElement obj)
        {
            if (obj == null)
                return false;

            if (this.Frequency.Equals(obj.Frequency))
                return true;

            return false;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Matches Equals. Frequency is mutable, so changing it while the element is a hash set
            // or dictionary key loses it.
            return this.Frequency.GetHashCode();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            return string.Format("Freq: {0} (MHz), Gain: {1} (dB), Phase: {2} (degress)", this.Frequency, this.Gain, this.Phase);
        }

        public int CompareTo(object obj)
        {
            // Anything that is not a PathCorrectionElement, null included, is treated as null, and
            // this instance then sorts after it.
            return CompareTo(obj as PathCorrectionElement);
        }

        public int CompareTo(PathCorrectionElement obj)
        {
            if (obj == null)
                return 1;

            // double.CompareTo places NaN before every number, so unset frequencies sort first.
            return this.Frequency.CompareTo(obj.Frequency);
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Calls the <see cref="PropertyChanged"/> event handler.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void OnPropertyChanged( string propertyName )
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
