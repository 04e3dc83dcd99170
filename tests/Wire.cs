/*
 * Helper for the wire tests: serializes with DataContractSerializer to a string, reads that text
 * back, and serializes the copy again to compare.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Xunit;

namespace BusinessObjects.Tests
{
    /// <summary>
    /// Sends a value object across the wire as a WCF service does, and reads it back.
    /// </summary>
    internal static class Wire
    {
        /// <summary>
        /// The copy must write exactly the same XML, so a data member dropped or altered on the
        /// trip fails here before the caller's own checks run.
        /// </summary>
        public static T RoundTrip<T>(T vo)
        {
            string xml = Write(vo);
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            {
                T copy = (T)serializer.ReadObject(reader);
                Assert.Equal(xml, Write(copy));
                return copy;
            }
        }

        private static string Write<T>(T vo)
        {
            StringWriter text = new StringWriter();
            // Disposing the XmlWriter flushes it into the StringWriter, so ToString below sees the
            // whole document.
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                new DataContractSerializer(typeof(T)).WriteObject(writer, vo);
            }
            return text.ToString();
        }
    }
}
