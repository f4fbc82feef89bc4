/*
 * Turns objects into BinaryFormatter byte arrays and back, while both text methods throw
 * NotSupportedException. When reading, each type named in the stream goes through a nested binder
 * that rejects anything outside an allow-list. When writing, no binder is set.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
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
            // The binder is set only here, so the check applies only to reading, and a rejected
            // type aborts the whole call with SerializationException.
            var formatter = new BinaryFormatter { Binder = new KnownTypesBinder() };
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
                // ToArray returns only the bytes written, not the rest of the 4096-byte starting
                // buffer.
                return stream.ToArray();
            }
        }

        // Bytes may come from a remote peer: bind only this library's types, primitives, strings and generic collections of them.
        private class KnownTypesBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                var type = Type.GetType(typeName + ", " + assemblyName, true);
                return IsKnown(type) ? type : throw new SerializationException("Not allowed: " + type);
            }

            /// <summary>
            /// For example, List&lt;string[]&gt; passes because it is generic in
            /// System.Collections.Generic and its element type is string, while a List of a class
            /// from another assembly fails.
            /// </summary>
            private static bool IsKnown(Type type) => type.IsArray ? IsKnown(type.GetElementType())
                : type.IsGenericType ? type.Namespace == "System.Collections.Generic" && type.GetGenericArguments().All(IsKnown)
                : type.Assembly == typeof(BinarySerializer).Assembly || type.IsPrimitive || type == typeof(string);
        }
    }
}
