/*
 * Contract for objects that report their byte size and can write, read or copy themselves through
 * binary streams.
 */
namespace CalvaRo
{
    public interface ISerializable
    {
        int GetSize();

        void Serialize(System.IO.BinaryWriter writer);

        void CopyFrom(ISerializable serializable);

        void Deserialize(System.IO.BinaryReader reader);
    }
}
