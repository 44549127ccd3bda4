/*
 * Builds two tags, serializes the list to XML with XmlSerializer, prints that XML, then
 * deserializes the same text and prints one line per tag read back, all in memory without any
 * file.
 */
namespace Tag.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Writes a tag file to standard output, reads it back and prints each tag.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example.
        /// </summary>
        public static void Main()
        {
            var tags = new List<BirdTagData>
            {
                new BirdTagData { Code = "AMRO", TimeSecond = 12.5, Duration = 0.8, FreqLow = 1800, FreqHigh = 4200, tagWavFileName = "dawn.wav" },
                new BirdTagData { TimeSecond = 30, Duration = 1.2, FreqLow = 3000, FreqHigh = 7500, tagWavFileName = "dawn.wav", TagIdx = 1 },
            };
            var serializer = new XmlSerializer(typeof(List<BirdTagData>));
            var xml = new StringWriter();
            serializer.Serialize(xml, tags);
            Console.WriteLine(xml);
            // Deserialize returns object, so this cast must match the type given to the serializer
            // when it was built.
            foreach (var tag in (List<BirdTagData>)serializer.Deserialize(new StringReader(xml.ToString())))
            {
                Console.WriteLine($"'{tag.Code}' at {tag.TimeSecond} s for {tag.Duration} s, {tag.FreqLow}-{tag.FreqHigh} Hz");
            }
        }
    }
}
