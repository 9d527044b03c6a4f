/*
 * Tests on received legacy blocks. Each test needs the expected block type and exactly one data
 * byte before it compares that byte.
 */
using CalvaRo.SerialCommunications.LegacyData;

namespace CalvaRo.SerialCommunications.Extensions;
public static class LegacyBinaryBlockExtensions
{
    public static bool IsWriteCommandAck(this LegacyBinaryBlock block)
    {
        // Checking for null and length first means Data[0] is read only when the payload holds
        // exactly one byte.
        if (block.Header.Type != Common.BinaryReadyToReceiveBlock || block.Data == null || block.Data.Length != 1)
        {
            return false;
        }
        return block.Data[0] == 0x77;
    }

    public static bool IsBinaryAck( this LegacyBinaryBlock block)
    {
        if (block.Header.Type != Common.BinaryAckNakBlock || block.Data == null || block.Data.Length != 1)
        {
            return false;
        }
        return block.Data[0] == Common.BinaryAck;
    }
}
