namespace Tag.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using Xunit;

    /// <summary>
    /// Tests of a tag file written and read back.
    /// </summary>
    public class BirdTagDataTests
    {
        /// <summary>
        /// The XML fields read back, an empty code is written, the in-memory fields are not.
        /// </summary>
        [Fact]
        public void TagFileReadsBack()
        {
            var tags = new List<BirdTagData>
            {
                new BirdTagData { Code = "AMRO", TimeSecond = 1, Duration = 2, FreqLow = 3, FreqHigh = 4, tagWavFileName = "a.wav", TagIdx = 5 },
                new BirdTagData(),
            };
            var serializer = new XmlSerializer(typeof(List<BirdTagData>));
            var xml = new StringWriter();
            serializer.Serialize(xml, tags);
            var read = (List<BirdTagData>)serializer.Deserialize(new StringReader(xml.ToString()));

            Assert.Contains("<Code />", xml.ToString());
            Assert.DoesNotContain("a.wav", xml.ToString());
            Assert.Equal(("AMRO", 1.0, 2.0, 3.0, 4.0), (read[0].Code, read[0].TimeSecond, read[0].Duration, read[0].FreqLow, read[0].FreqHigh));
            Assert.Equal((null, 0), (read[0].tagWavFileName, read[0].TagIdx));
            Assert.Equal(string.Empty, read[1].Code);
        }
    }
}
