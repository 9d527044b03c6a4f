using System;
using System.Collections.Generic;
using System.Threading;
using CalvaRo.EscapeProtocol;
using CalvaRo.Extensions;
using CalvaRo.SerialCommunications.Constants;
using CalvaRo.SerialCommunications.Data;

namespace CalvaRo.SerialCommunications
{
    /// <summary>
    /// Command manager, providing functionality to send and receive command bytes, handling algorithms as well.
    /// </summary>
    public class CommandManager
    {
        #region Public Methods
        
        /// <summary>
        /// Ctr
        /// </summary>
        /// <param name="serialPortManager">Serial port manager to use for all commands</param>
        public CommandManager(SerialPortManager serialPortManager)
        {
            // 32 KiB receive scratch buffer, shared by every send and receive on this instance, so
            // the instance is not meant for concurrent use.
            mRxBuffer = new byte[32 * 1024];
            mSerialPortManager = serialPortManager;
        }

        /// <summary>
        /// Create binary command bytes for given command character and return the array.
        /// </summary>
        /// <param name="binaryCommand">The command character to send</param>
        /// <returns>Binary command bytes</returns>
        public static byte[] CreateBinaryCommandBytes(BinaryCommand binaryCommand)
        {
            byte[] commandBytes = binaryCommand.SerializeToBytes();
            // The checksum covers everything except the last two bytes, which are reserved for the
            // checksum itself.
            EscapeProtocolProcessor.CalculateChecksum(commandBytes, 0, commandBytes.Length - 2, false, out byte upperChecksum, out byte lowerChecksum);
            // The lower byte goes first on the wire, then the upper byte, both in the object and
            // in the byte array.
            binaryCommand.Trailer.Checksum0 = lowerChecksum;
            binaryCommand.Trailer.Checksum1 = upperChecksum;
            commandBytes[commandBytes.Length - 2] = lowerChecksum;
            commandBytes[commandBytes.Length - 1] = upperChecksum;
            // Escaping happens only after the checksum is placed, so the checksum is computed over
            // the unescaped bytes.
            return EscapeProtocolProcessor.CreateEscapedBytes(commandBytes);
        }

        /// <summary>
        /// Command method to takeup raw byte commands
        /// </summary>
        /// <param name="commandChar">The command byte character</param>
        /// <returns>Byte array of binary command</returns>
        public static byte[] CreateBinaryCommandBytes(char commandChar)
        {
            BinaryCommand binaryCommand = new BinaryCommand
            {
                CommandMessage = new BinaryByteCommandMessage { CommandCode = (byte)commandChar }
            };

            // The block length counts only the command message, not the header or trailer.
            binaryCommand.Header.BlockLength = (uint)binaryCommand.CommandMessage.GetSize();

            return CreateBinaryCommandBytes(binaryCommand);
        }

        /// <summary>
        /// Command method to takeup complex byte commands
        /// </summary>
        /// <param name="binaryCommandMessage">The command  message to send (ex: Erase Approval etc.)</param>
        /// <returns>Byte array of binary command</returns>
        public static byte[] CreateBinaryCommandBytes(IBinaryCommandMessage binaryCommandMessage)
        {
            BinaryCommand binaryCommand = new BinaryCommand
            {
                CommandMessage = binaryCommandMessage
            };

            binaryCommand.Header.BlockLength = (uint)binaryCommand.CommandMessage.GetSize();

            return CreateBinaryCommandBytes(binaryCommand);
        }
        /// <summary>
        /// Command method to instantiate a binary command prefix
        /// </summary>
        /// <returns>Command prefix bytes</returns>
        public static byte[] CreateBinaryCommandPrefixBytes()
        {
            return new BinaryCommandPrefix(false).SerializeToBytes();
        }

        /// <summary>
        /// Writes the given ascii command through the active serial port under client's control
        /// </summary>
        /// <param name="commandBytes">The command byte array to send</param>
        public void SendAsciiCommandBytes(byte[] commandBytes)
        {
            // Drops anything still queued for transmission so that old bytes cannot interleave
            // with this command.
            mSerialPortManager.DiscardOutBuffer();

            for (int i = 0; i < commandBytes.Length; i++)
            {
                // Bytes go out one at a time with a 50 ms gap, so a 6-byte GDAC command takes at
                // least 300 ms.
                Thread.Sleep(50);

                // Before each of the last two bytes, pending input is drained so that the reply
                // read afterwards holds only the answer to this command.
                if (i >= commandBytes.Length - 2)
                {
                    while (mSerialPortManager.Read(mRxBuffer, 0, mRxBuffer.Length) > 0)
                    {
                        
                    }
                }

                mSerialPortManager.Write(commandBytes, i, 1);
            }
        }

        /// <summary>
        /// Writes the given binary command through the active serial port under client's control
        /// </summary>
        /// <param name="commandBytes">The command byte array to send</param>
        public void SendBinaryCommandBytes(byte[] commandBytes)
        {
            mSerialPortManager.DiscardOutBuffer();

            // For example 70 bytes go out as two 32-byte chunks with a 10 ms pause after each,
            // then a final 6 bytes.
            int fullChunkCount = commandBytes.Length / BinaryTransferChunkSize;
            int lastTransferCount = commandBytes.Length % BinaryTransferChunkSize;
            int offset = 0;

            for (int i = 0; i < fullChunkCount; i++)
            {
                mSerialPortManager.Write(commandBytes, offset, BinaryTransferChunkSize);
                offset += BinaryTransferChunkSize;
                Thread.Sleep(10);
            }

            if (lastTransferCount > 0)
            {
                mSerialPortManager.Write(commandBytes, offset, lastTransferCount);
            }
        }

        /// <summary>
        /// Fetch response for the last command sent in the Rx queue. Do nothing if no command was sent.
        /// </summary>
        /// <param name="timeoutMs">Timeout in miliseconds</param>
        /// <returns>Response byte array on success, empty array otherwise</returns>
        public byte[] ReceiveReplyBytes(int timeoutMs)
        {
            try
            {
                List<byte> messageBytes = new List<byte>();
                bool readTimedOut = false;

                DateTime initialTime = DateTime.Now;

                while (true)
                {
                    // Read returns 0 on the port's 1 ms timeout or on any error, so an empty read
                    // does not mean the link is closed.
                    int length = mSerialPortManager.Read(mRxBuffer, 0, mRxBuffer.Length);

                    if (length > 0)
                    {
                        for (int i = 0; i < length; i++)
                        {
                            messageBytes.Add(mRxBuffer[i]);
                        }

                        // The first data ends the wait; the loop below then collects whatever else
                        // has already arrived.
                        break;
                    }

                    if ((DateTime.Now - initialTime).TotalMilliseconds > timeoutMs)
                    {
                        readTimedOut = true;
                        break;
                    }

                    Thread.Sleep(5);
                }

                // An empty array means either that nothing arrived within timeoutMs or that an
                // exception was thrown.
                if (readTimedOut)
                {
                    return Array.Empty<byte>();
                }

                // Stops at the first empty read, so a reply that pauses longer than the read
                // timeout comes back truncated.
                while (true)
                {
                    int length = mSerialPortManager.Read(mRxBuffer, 0, mRxBuffer.Length);

                    if (length <= 0)
                    {
                        break;
                    }

                    for (int i = 0; i < length; i++)
                    {
                        messageBytes.Add(mRxBuffer[i]);
                    }
                }

                return messageBytes.ToArray();
            }
            catch
            {
                return Array.Empty<byte>();
            }
        }

        /// <summary>
        /// Send binary acknowledgment or negative acknowledment for sent binary command.
        /// </summary>
        /// <param name="type">Ack/Nack</param>
        /// <param name="address">Address to reply</param>
        public void SendBinaryAckNack(byte type, uint address)
        {
            // The last three bytes are sent in a separate write, after the receive buffer has been
            // flushed again.
            int length = 3;
            BinaryBlock binaryMessageBlock = new BinaryBlock();
            binaryMessageBlock.Block.Header.Type = (byte)BlockTypes.Message;
            binaryMessageBlock.Block.Header.Address = address;
            binaryMessageBlock.Block.Header.Length = 1;
            binaryMessageBlock.Block.Data = new[] { type };

            byte[] messageBytes = binaryMessageBlock.SerializeToBytes();
            // Unlike the command path, this overload takes no flag argument.
            EscapeProtocolProcessor.CalculateChecksum(messageBytes, 0, messageBytes.Length - 2, out byte upperChecksum,
                out byte lowerChecksum);
            binaryMessageBlock.Checksum0 = lowerChecksum;
            binaryMessageBlock.Checksum1 = upperChecksum;
            messageBytes[messageBytes.Length - 2] = lowerChecksum;
            messageBytes[messageBytes.Length - 1] = upperChecksum;
            byte[] escapedBytes = EscapeProtocolProcessor.CreateEscapedBytes(messageBytes);

            // Pending input is drained before each of the two writes so that the device's answer
            // is not mixed with earlier data.
            mSerialPortManager.FlushRxBuffer(mRxBuffer, 0, mRxBuffer.Length);
            mSerialPortManager.Write(escapedBytes, 0, escapedBytes.Length - length);

            mSerialPortManager.FlushRxBuffer(mRxBuffer, 0, mRxBuffer.Length);
            mSerialPortManager.Write(escapedBytes, escapedBytes.Length - length, length);
        }
        #endregion

        #region Private Data Members
        /// <summary>
        /// Size of each chunk written when sending binary commands
        /// </summary>
        private const int BinaryTransferChunkSize = 32;

        /// <summary>
        /// The last read buffer
        /// </summary>
        private readonly byte[] mRxBuffer;

        /// <summary>
        /// Serial port manager to use for all command transfers
        /// </summary>
        private readonly SerialPortManager mSerialPortManager;
        #endregion
    }
}
