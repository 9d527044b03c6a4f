/*
 * Settings for a download whose reply blocks are joined into one buffer and deserialized into
 * Header, an object the caller owns.
 */
using CalvaRo.SerialCommunications.Data;

namespace CalvaRo.Downloads;

public class SingleHeaderParams : DownloadParams
{
    public SingleHeaderParams(ISerializable header, int waitTimeMs, string title,
        IBinaryCommandMessage binaryCommandMessage) : base(waitTimeMs, title, binaryCommandMessage)
    {
        Header = header;
    }

    public ISerializable Header { get; private set; }
}
