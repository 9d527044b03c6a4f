/*
 * Helpers that read and write arrays element by element with a BinaryReader or BinaryWriter and
 * compute their byte sizes. They also wrap an ISerializable's Deserialize or Serialize around a
 * MemoryStream, so headers can be filled from or turned into byte arrays. Arrays are filled in
 * place, so their existing lengths decide how much is read, and no length prefixes are used.
 */
using System.IO;
using System.Linq;

namespace CalvaRo.Extensions;

public static class SerializationExtensions
{
    /// <summary>
    /// Sums one byte per element, so the result equals the array length; an empty array gives 0.
    /// </summary>
    public static int GetSize(this byte[] inputs)
    {
        return inputs.Sum(input => sizeof(byte));
    }

    public static void Deserialize(this byte[] inputs, BinaryReader reader)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            inputs[i] = reader.ReadByte();
        }
    }

    /// <summary>
    /// Two bytes per element; for example, five values give 10.
    /// </summary>
    public static int GetSize(this ushort[] inputs)
    {
        return inputs.Sum(input => sizeof(ushort));
    }

    /// <summary>
    /// ReadUInt16 reads little-endian, so the device's byte order must match.
    /// </summary>
    public static void Deserialize(this ushort[] inputs, BinaryReader reader)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            inputs[i] = reader.ReadUInt16();
        }
    }

    public static void Serialize(this ushort[] inputs, BinaryWriter writer)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            writer.Write(inputs[i]);
        }
    }

    /// <summary>
    /// Sums each element's own GetSize, so elements of different sizes are handled. A null element
    /// throws.
    /// </summary>
    public static int GetSize(this ISerializable[] inputs)
    {
        return inputs.Sum(input => input.GetSize());
    }

    public static void Deserialize(this ISerializable[] inputs, BinaryReader reader)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            inputs[i].Deserialize(reader);
        }
    }

    public static void Serialize(this ISerializable[] inputs, BinaryWriter writer)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            inputs[i].Serialize(writer);
        }
    }

    /// <summary>
    /// Reads each inner array in turn with no separators, so the inner lengths must match how the
    /// data was written.
    /// </summary>
    public static void Deserialize(this ISerializable[][] inputs, BinaryReader reader)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            Deserialize(inputs[i], reader);
        }
    }

    public static void Serialize(this ISerializable[][] inputs, BinaryWriter writer)
    {
        for (var i = 0; i < inputs.Length; i++)
        {
            Serialize(inputs[i], writer);
        }
    }

    public static void DeserializeFromBytes(this ISerializable serializable, byte[] data)
    {
        using var memoryStream = new MemoryStream(data);
        using var binaryReader = new BinaryReader(memoryStream);
        serializable.Deserialize(binaryReader);
    }

    /// <summary>
    /// The stream covers only data[offset..end], so Deserialize reads from data[offset]. The worker
    /// uses this to parse headers packed after a core header.
    /// </summary>
    public static void DeserializeFromBytes(this ISerializable serializable, byte[] data, int offset)
    {
        using var memoryStream = new MemoryStream(data, offset, data.Length - offset);
        using var binaryReader = new BinaryReader(memoryStream);
        serializable.Deserialize(binaryReader);
    }

    public static byte[] SerializeToBytes(this ISerializable serializable)
    {
        using var memoryStream = new MemoryStream();
        using var binaryWriter = new BinaryWriter(memoryStream);
        serializable.Serialize(binaryWriter);
        return memoryStream.ToArray();
    }
}
