/*
 * Settings for a download whose reply is spread over several blocks; the worker deserializes block
 * i into Headers[i].
 */
using CalvaRo.SerialCommunications.Data;

namespace CalvaRo.Downloads;

public class MultipleHeadersParams : DownloadParams
{
    public MultipleHeadersParams(ISerializable[] headers, int waitTimeMs, string title,
        IBinaryCommandMessage binaryCommandMessage) : base(waitTimeMs, title, binaryCommandMessage)
    {
        Headers = headers;
    }

    public ISerializable[] Headers { get; private set; }
}
