/*
 * Frames and unframes byte packets. A frame starts with two Start bytes and ends with End, and any
 * Start, End or Esc byte in the payload is sent as Esc followed by that byte plus 0x10. UnEscape
 * is a state machine whose state persists between calls, so a frame split across reads is
 * reassembled, and ResetStateMachine drops a partial frame. CalculateChecksum computes a 16-bit
 * CRC (reflected polynomial 0xA001, start 0xFFFF) and returns it as high and low bytes.
 * CreateEscapedBytes and Escape build outgoing frames.
 */
using System;
using System.Collections.Generic;

namespace CalvaRo.EscapeProtocol;

public class EscapeProtocolProcessor
{
    public const byte Start = (byte) 'A';
    public const byte End = (byte) 'C';
    public const byte Esc = (byte) 'E';

    private EscapeStates mState;
    /// <summary>
    /// Payload bytes of the frame in progress, already unescaped. It is cleared when a second Start
    /// opens a new frame.
    /// </summary>
    private readonly List<byte> mData;

    /// <summary>
    /// Set by an Esc byte, so the next data byte has 0x10 subtracted.
    /// </summary>
    private bool mPreviousEscapedByte;

    public EscapeProtocolProcessor()
    {
        mState = EscapeStates.LookForFirstStart;
        mData = new List<byte>();
        mPreviousEscapedByte = false;
    }

    public void ResetStateMachine()
    {
        mState = EscapeStates.LookForFirstStart;
        mData.Clear();
        mPreviousEscapedByte = false;
    }

    /// <summary>
    /// Returns the first complete, non-empty frame finished in this input. A second frame finished
    /// in the same call is not returned. An exception, for example when offset + size runs past the
    /// array, returns an empty array but leaves the state as it was.
    /// </summary>
    public byte[] UnEscape(byte[] inputs, int offset, int size)
    {
        var completed = Array.Empty<byte>();
        try
        {
            for (var i = 0; i < size; i++)
            {
                var input = inputs[offset + i];

                switch (mState)
                {
                    case EscapeStates.LookForFirstStart:
                    {
                        if (input == Start)
                        {
                            mState = EscapeStates.LookForSecondStart;
                        }

                        break;
                    }
                    case EscapeStates.LookForSecondStart:
                    {
                        // Bytes other than Start are ignored while waiting here, so the two Start
                        // bytes need not be adjacent.
                        if (input == Start)
                        {
                            mData.Clear();
                            mPreviousEscapedByte = false;
                            mState = EscapeStates.LookForData;
                        }

                        break;
                    }
                    case EscapeStates.LookForData:
                    {
                        // A Start inside a frame restarts framing. The partial payload is dropped
                        // once the next Start arrives.
                        if (input == Start)
                        {
                            mState = EscapeStates.LookForSecondStart;
                        }
                        else if (input == End)
                        {
                            mState = EscapeStates.LookForSecondEnd;
                        }
                        else if (input == Esc)
                        {
                            mPreviousEscapedByte = true;
                        }
                        else
                        {
                            // For example, Esc followed by 0x51 yields 0x41, the Start byte.
                            // unchecked lets an escaped byte below 0x10 wrap around instead of
                            // throwing.
                            mData.Add(mPreviousEscapedByte ? unchecked((byte) (input - 0x10)) : input);
                            mPreviousEscapedByte = false;
                        }

                        break;
                    }
                    case EscapeStates.LookForSecondEnd:
                    {
                        // Whatever byte follows the first End completes the frame; it is not
                        // checked to be End.
                        mState = EscapeStates.LookForFirstStart;
                        // A frame with no payload is not returned, which the worker treats as
                        // failing to receive a frame.
                        if (completed.Length == 0 && mData.Count > 0)
                        {
                            completed = mData.ToArray();
                        }

                        break;
                    }
                }
            }
        }
        catch
        {
            completed = Array.Empty<byte>();
        }

        return completed;
    }

    /// <summary>
    /// When dataContainsEscChar is set, an Esc byte is skipped and the byte after it, minus 0x10,
    /// enters the CRC. dataSize therefore counts escaped bytes.
    /// </summary>
    public static void CalculateChecksum(byte[] data, int dataOffset, long dataSize, bool dataContainsEscChar,
        out byte highByte, out byte lowByte)
    {
        const ushort polynomial = 0xa001;
        const ushort startValue = 0xFFFF;

        var crc = startValue;
        for (var i = 0L; i < dataSize; i++)
        {
            var input = data[i + dataOffset];
            if (input == Esc && dataContainsEscChar)
            {
                i++;
                input = data[i + dataOffset];
                input -= 0x10;
            }

            crc ^= input;
            for (byte j = 0; j < 8; j++)
                if ((crc & 0x01) == 0x01)
                {
                    crc = (ushort) ((crc >> 1) ^ polynomial);
                }
                else
                {
                    crc >>= 1;
                }
        }

        // The worker compares the low byte with the second-to-last frame byte and the high byte
        // with the last, so the checksum travels low byte first.
        lowByte = (byte) (crc & 0xFF);
        crc >>= 8;
        highByte = (byte) crc;
    }

    /// <summary>
    /// Same CRC over data[dataOffset .. dataOffset + dataSize - 1], without unescaping.
    /// </summary>
    public static void CalculateChecksum(byte[] data, int dataOffset, long dataSize, out byte highByte, out byte lowByte)
    {
        const ushort polynomial = 0xa001;
        const ushort startValue = 0xFFFF;

        var crc = startValue;
        for (var i = 0L; i < dataSize; i++)
        {
            crc ^= data[i + dataOffset];
            for (byte j = 0; j < 8; j++)
                if ((crc & 0x01) == 0x01)
                {
                    crc = (ushort) ((crc >> 1) ^ polynomial);
                }
                else
                {
                    crc >>= 1;
                }
        }

        lowByte = (byte) (crc & 0xFF);
        crc >>= 8;
        highByte = (byte) crc;
    }

    /// <summary>
    /// Same CRC over the whole array.
    /// </summary>
    public static void CalculateChecksum(byte[] data, out byte highByte, out byte lowByte)
    {
        const ushort polynomial = 0xa001;
        const ushort startValue = 0xFFFF;

        var crc = startValue;
        for (var i = 0; i < data.Length; i++)
        {
            crc ^= data[i];
            for (byte j = 0; j < 8; j++)
                if ((crc & 0x01) == 0x01)
                {
                    crc = (ushort) ((crc >> 1) ^ polynomial);
                }
                else
                {
                    crc >>= 1;
                }
        }

        lowByte = (byte) (crc & 0xFF);
        crc >>= 8;
        highByte = (byte) crc;
    }

    /// <summary>
    /// Escapes in place by shifting the tail right one slot for each special byte, so the array
    /// needs spare room past size. The final two bytes are never escaped. Example: [0x41, x, y]
    /// with size 3 becomes [0x45, 0x51, x, y] with size 4. The escaped byte now reads 0x51, so it
    /// is not escaped again.
    /// </summary>
    public static void Escape(byte[] data, int offset, ref int size)
    {
        for (var i = offset; i < size - 2; i++)
            if (data[i] == Start || data[i] == End || data[i] == Esc)
            {
                for (var j = size; j > i; j--)
                {
                    data[j] = data[j - 1];
                }

                data[i + 1] += 0x10;
                data[i] = Esc;
                size++;
            }
    }

    /// <summary>
    /// Builds a complete frame in a new list, so no spare room is needed. Example: {0x01, 0x43}
    /// becomes A A 0x01 E 0x53 C C. No checksum is added.
    /// </summary>
    public static byte[] CreateEscapedBytes(byte[] data)
    {
        var escapedData = new List<byte> {Start, Start};
        for (var i = 0; i < data.Length; i++)
        {
            var input = data[i];

            if (input is Start or End or Esc)
            {
                escapedData.Add(Esc);
                escapedData.Add((byte) (input + 0x10));
            }
            else
            {
                escapedData.Add(input);
            }
        }

        escapedData.Add(End);
        escapedData.Add(End);

        return escapedData.ToArray();
    }
}
