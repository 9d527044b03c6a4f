namespace CalvaRo.SerialCommunications.Data;

/// <summary>
/// The message part of a binary command: written into the command block by its ISerializable members.
/// </summary>
public interface IBinaryCommandMessage : ISerializable
{
}
