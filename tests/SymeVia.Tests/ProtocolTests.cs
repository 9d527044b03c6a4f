/*
 * Checks the logger protocol pieces without a port: escaping round trips, the checksum layout of a
 * command frame, header serialization sizes and values, and the byte layout of an identity upload
 * message.
 */
using System.IO;
using CalvaRo;
using System.Text;
using CalvaRo.EscapeProtocol;
using CalvaRo.LoggerHeaders;
using CalvaRo.SerialCommunications;
using CalvaRo.SerialCommunications.Data;
using CalvaRo.SerialCommunications.Uploads;

namespace SymeVia.Tests;

public class ProtocolTests
{
    [Fact]
    public void EscapedFrameUnescapesToTheSameBody()
    {
        // The body holds each of the Start, End and Esc markers, so escaping must handle every one
        // of them for the round trip to hold.
        byte[] body = { 0x01, EscapeProtocolProcessor.Start, 0x02, EscapeProtocolProcessor.End, EscapeProtocolProcessor.Esc, 0x45, 0x55, 0x00 };

        byte[] frame = EscapeProtocolProcessor.CreateEscapedBytes(body);

        Assert.Equal(body, new EscapeProtocolProcessor().UnEscape(frame, 0, frame.Length));
    }

    [Fact]
    public void CommandFrameCarriesTheChecksumTheDownloadWorkerChecks()
    {
        byte[] frame = CommandManager.CreateBinaryCommandBytes(Common.DownloadLoggerHeaderCommandChar);
        byte[] body = new EscapeProtocolProcessor().UnEscape(frame, 0, frame.Length);

        // The checksum covers the whole unescaped body except its last two bytes, which hold the
        // checksum itself: checksum2, then checksum1, right after the 'l' command char.
        EscapeProtocolProcessor.CalculateChecksum(body.Take(body.Length - 2).ToArray(), out byte checksum1, out byte checksum2);

        Assert.Equal(checksum1, body[body.Length - 1]);
        Assert.Equal(checksum2, body[body.Length - 2]);
        Assert.Equal((byte)'l', body[body.Length - 3]);
    }

    [Fact]
    public void LoggerHeadersKeepTheirValuesThroughSerialization()
    {
        var core = new LoggerCoreHeader { HardwareChannels = 1 };
        core.SetLoggerId("PUMP STATION 7");
        var channel = new LoggerHardwareChannelHeader { ChannelType = (ushort)HardwareChannelType.Pressure, LastReading = -1234 };

        var stream = new MemoryStream();
        var writer = new BinaryWriter(stream);
        core.Serialize(writer);
        channel.Serialize(writer);
        // The written length must equal the sum of the GetSize values, so the second header starts
        // where the first one's size says.
        Assert.Equal(core.GetSize() + channel.GetSize(), stream.Length);

        stream.Position = 0;
        var reader = new BinaryReader(stream);
        var coreRead = new LoggerCoreHeader();
        coreRead.Deserialize(reader);
        var channelRead = new LoggerHardwareChannelHeader();
        channelRead.Deserialize(reader);

        Assert.Equal("PUMP STATION 7", coreRead.GetLoggerId());
        Assert.Equal((ushort)HardwareChannelType.Pressure, channelRead.ChannelType);
        Assert.Equal(-1234, channelRead.LastReading);
    }

    [Fact]
    public void LoggerIdUploadMessageHasTheIdentityCodeAndLength()
    {
        var command = new BinaryUploadCommand();
        LoggerHeader.AddLoggerIdToUploadCommand(command, "SITE 9");

        var stream = new MemoryStream();
        command.CommandMessages.Single().Serialize(new BinaryWriter(stream));
        byte[] bytes = stream.ToArray();

        // BitConverter reads in host byte order: a ushort code at offset 0, a ushort length of 64
        // at offset 2, then the ID padded with zero bytes to 64.
        Assert.Equal((ushort)UploadCommandCodes.Identity, BitConverter.ToUInt16(bytes, 0));
        Assert.Equal(64, BitConverter.ToUInt16(bytes, 2));
        Assert.Equal("SITE 9", Encoding.ASCII.GetString(bytes, 4, 64).TrimEnd('\0'));
    }
}
