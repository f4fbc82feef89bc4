using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace UniversalLib
{
    public class BinarySerializer : ISerializer
    {
        public T DeserializeText<T>(string text)
        {
            throw new NotSupportedException();
        }

        public string SerializeText<T>(T obj)
        {
            throw new NotSupportedException();
        }

        public T DeserializeBytes<T>(byte[] data)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream(data))
            {
                return (T) formatter.Deserialize(stream);
            }
        }

        public byte[] SerializeToBytes<T>(T obj)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream(4096))
            {
                formatter.Serialize(stream, obj);
                return stream.ToArray();
            }
        }
    }
}
