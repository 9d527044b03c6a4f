namespace CalvaRo.SerialCommunications.Constants;

/// <summary>
/// Binary block types the program sends on its own.
/// </summary>
public enum BlockTypes : byte
{
    /// <summary>
    /// Acknowledgement (ack/nak) block.
    /// </summary>
    Message = Common.BinaryAckNakBlock
}
