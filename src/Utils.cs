/*
 * Converts any XML-serializable object to an XML string and back, building a new XmlSerializer for
 * the requested type on each call.
 */
using System.IO;
using System.Xml.Serialization;

namespace UniversalLib
{
    public static class Utils
    {
        public static string SerializeXml<T>(T obj)
        {
            using (var writer = new StringWriter())
            {
                // StringWriter reports UTF-16, so the XML declaration names utf-16.
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
                return writer.ToString();
            }
        }

        public static T DeserializeXml<T>(string data)
        {
            using (var reader = new StringReader(data))
            {
                return (T) new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
