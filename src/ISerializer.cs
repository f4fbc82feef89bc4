/*
 * Contract for converting objects to and from text and byte arrays.
 */
namespace UniversalLib
{
    public interface ISerializer
    {
        T DeserializeText<T>(string text);

        string SerializeText<T>(T obj);

        T DeserializeBytes<T>(byte[] data);

        byte[] SerializeToBytes<T>(T obj);
    }
}
