/*
 * XML helpers that write an object of type T to a file, read one back, and deep-copy one through
 * an in-memory round trip.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Brirevik.SimSuite.Serialization
{
    public static class SerializationUtils
    {
        public static void SerializeObjectToFile<T>(T obj, string path)
        {
            XmlSerializer f = new XmlSerializer(typeof(T));
            using (StreamWriter w = new StreamWriter(path))
            {
                f.Serialize(w, obj);
            }
        }

        public static T DeserializeObjectFromFile<T>(string path)
        {
            XmlSerializer f = new XmlSerializer(typeof(T));
            using (FileStream s = new FileStream(path, FileMode.Open))
            {
                XmlTextReader r = new XmlTextReader(s);
                r.Normalization = false;
                // With no resolver, external resources the document refers to are not fetched
                // while reading.
                r.XmlResolver = null;
                T retVal = (T)f.Deserialize(r);
                // Objects implementing IDeserializationCallback get OnDeserialize called once
                // reading completes, before they are returned.
                if (retVal is IDeserializationCallback)
                    (retVal as IDeserializationCallback).OnDeserialize();
                return retVal;
            }
        }

        public static T Clone<T>(T obj)
        {
            XmlSerializer f = new XmlSerializer(typeof(T));

            using (Stream s = new MemoryStream())
            {
                f.Serialize(s, obj);
                // Serialize leaves the stream at its end, so rewinding lets Deserialize read what
                // was just written.
                s.Seek(0, SeekOrigin.Begin);
                T clone = (T)f.Deserialize(s);
                return clone;
            }
        }
    }
}
