namespace Tag
{
    using System.Xml.Serialization;

    /// <summary>
    /// XML structure to hold the sound file's name and tag information.
    /// </summary>
    public class BirdTagData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BirdTagData" /> class.
        /// </summary>
        public BirdTagData()
        {
            // Every numeric field starts at 0, so a new tag has equal FreqLow and FreqHigh and
            // breaks the FreqLow < FreqHigh rule until both are set; the constructor does not
            // enforce the ranges.
            this.TimeSecond = 0;
            this.Duration = 0;
            // Code starts empty rather than null so XmlSerializer writes an empty Code element
            // instead of omitting it.
            this.Code = string.Empty;
            this.FreqHigh = 0;
            this.FreqLow = 0;
        }

        /// <summary>
        /// Gets or sets the bird code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Gets or sets the time in seconds.  Time must be >= 0.
        /// </summary>
        /// <remarks>Time measured from beginning of recording.</remarks>
        public double TimeSecond { get; set; }

        /// <summary>
        /// Gets or sets the duration of the call in seconds.  Must be >= 0.
        /// </summary>
        public double Duration { get; set; }

        /// <summary>
        /// Gets or sets the low frequency of the call in hertz.  Must be >= 0 and &lt; <see cref="FreqHigh"/>.
        /// </summary>
        public double FreqLow { get; set; }

        /// <summary>
        /// Gets or sets the high frequency of the call in hertz.  Must be >= 0 and > <see cref="FreqLow"/>.
        /// </summary>
        public double FreqHigh { get; set; }

        /// <summary>
        /// Gets or sets the WAV file name that the tag belongs to.
        /// </summary>
        [XmlIgnore]
        public string tagWavFileName { get; set; }

        /// <summary>
        /// Gets or sets the index (order) of a tag inside of a tag file.
        /// </summary>
        /// <remarks>Stored as a member variable for some algorithms.</remarks>
        [XmlIgnore]
        public int TagIdx { get; set; }
    }
}
