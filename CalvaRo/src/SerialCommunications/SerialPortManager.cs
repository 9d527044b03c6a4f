using System.IO.Ports;
using System.Text;
using System.Threading;
using CalvaRo.Debugs;

namespace CalvaRo.SerialCommunications
{
    /// <summary>
    /// Serial port manager
    /// </summary>
    public class SerialPortManager
    {
        #region Public Methods
        /// <summary>
        /// Ctr
        /// </summary>
        public SerialPortManager()
        {
            mSerialPort = new SerialPort();
        }

        /// <summary>
        /// Open the named port
        /// </summary>
        /// <param name="portName">The port name</param>
        /// <returns>True on success</returns>
        public bool Open(string portName)
        {
            bool success;

            try
            {
                // Reopening closes the current port first, so one manager always holds at most one
                // open port.
                if (mSerialPort.IsOpen)
                {
                    mSerialPort.Close();
                }

                mSerialPort.PortName = portName;
                mSerialPort.BaudRate = DefaultBaudRate;
                mSerialPort.ReadBufferSize = DefaultRxBufferSize;
                mSerialPort.WriteBufferSize = DefaultTxBufferSize;
                // Baud rate and buffer sizes are set before Open; the remaining settings are
                // applied after it.
                mSerialPort.Open();

                byte[] data = new byte[1];
                // A single zero byte is written as soon as the port opens.
                Write(data, 0, data.Length);

                // A 1 ms read timeout makes Read effectively non-blocking; the callers poll in
                // loops and treat 0 as "nothing yet".
                mSerialPort.ReadTimeout = 1;
                mSerialPort.WriteTimeout = 1;
                mSerialPort.Parity = Parity.None;
                mSerialPort.StopBits = StopBits.One;
                mSerialPort.DataBits = 8;
                mSerialPort.Handshake = Handshake.None;
                mSerialPort.DtrEnable = true;
                mSerialPort.RtsEnable = true;

                // The DTR/RTS lines are toggled in a fixed sequence with 1 ms pauses; the order
                // and timing are kept exactly as they are.
                mSerialPort.DtrEnable = false;
                mSerialPort.RtsEnable = false;
                Thread.Sleep(1);
                mSerialPort.DtrEnable = true;
                mSerialPort.RtsEnable = true;
                Thread.Sleep(1);
                mSerialPort.DtrEnable = false;
                Thread.Sleep(1);
                mSerialPort.DtrEnable = true;
                Thread.Sleep(1);
                mSerialPort.RtsEnable = false;
                Thread.Sleep(1);
                mSerialPort.RtsEnable = true;
                Thread.Sleep(1);
                mSerialPort.RtsEnable = false;
                Thread.Sleep(1);
                mSerialPort.RtsEnable = true;
                Thread.Sleep(1);
                mSerialPort.RtsEnable = false;
                Thread.Sleep(1);
                mSerialPort.RtsEnable = true;
                
                success = true;
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// To close the port
        /// </summary>
        /// <returns>True on success</returns>
        public bool Close()
        {
            try
            {
                if (mSerialPort.IsOpen)
                {
                    mSerialPort.Close();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Write into the serial port
        /// </summary>
        /// <returns>Count of writing</returns>
        public int Write(byte[] buffer, int offset, int count)
        {
            int written;

            try
            {
                mSerialPort.Write(buffer, offset, count);
                // Write reports count on success and 0 on any failure, never a partial count.
                written = count;

                DebugUtility.Print(true, buffer, offset, count);
            }
            catch
            {
                written = 0;
            }

            return written;
        }

        /// <summary>
        /// Read from the serial port
        /// </summary>
        /// <returns>Count of reading</returns>
        public int Read(byte[] buffer, int offset, int count)
        {
            int read;

            try
            {
                // A read timeout throws, which is turned into a return value of 0.
                read = mSerialPort.Read(buffer, offset, count);

                DebugUtility.Print(false, buffer, offset, read);
            }
            catch
            {
                read = 0;
            }

            return read;
        }

        /// <summary>
        /// Discard in buffer.
        /// </summary>
        public bool DiscardInBuffer()
        {
            try
            {
                mSerialPort.DiscardInBuffer();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Discard out buffer.
        /// </summary>
        public bool DiscardOutBuffer()
        {
            try
            {
                mSerialPort.DiscardOutBuffer();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Read until Rx buffer is empty and nothing left in it.
        /// </summary>
        public void FlushRxBuffer(byte[] buffer, int offset, int count)
        {
            // Loops until a read returns nothing; with a 1 ms timeout that ends once the line has
            // been quiet for about that long.
            while (Read(buffer, offset, count) > 0)
            {
            }
        }

        /// <summary>
        /// Request valid device signature to make sure
        /// that arbitrary and unknown port is opened
        /// and it is indeed our logger
        /// </summary>
        /// <returns>True on success, false otherwise</returns>
        public static bool IsValidLogger(SerialPortManager serialPortManager)
        {
            serialPortManager.DiscardInBuffer();

            // GDAC is written in one piece here, not byte by byte as SendAsciiCommandBytes would
            // send it.
            byte[] command = AsciiCommandExtensions.GetCommandBytes(AsciiCommand.GDAC);
            serialPortManager.Write(command, 0, command.Length);
            // A fixed 200 ms is allowed for the reply; only one read is done, so a slower or split
            // reply fails the check.
            Thread.Sleep(200);
            int count = serialPortManager.Read(Buffer, 0, Buffer.Length);

            // The reply is matched on the substrings "Logger" or "PRV".
            string ascii = Encoding.ASCII.GetString(Buffer, 0, count);

            return ascii.Contains("Logger") || ascii.Contains("PRV");
        }
        #endregion

        #region Private Data Members
        /// <summary>
        /// The default baud rate
        /// </summary>
        const int DefaultBaudRate = 115200;

        /// <summary>
        /// Default buffer size for Input
        /// </summary>
        public const int DefaultRxBufferSize = 16 * 1024;

        /// <summary>
        /// Default buffer size for Output
        /// </summary>
        public const int DefaultTxBufferSize = 128;
        #endregion

        private readonly SerialPort mSerialPort;
        /// <summary>
        /// A static buffer shared by all instances, so concurrent IsValidLogger calls on different
        /// ports would overwrite each other's data.
        /// </summary>
        private static readonly byte[] Buffer = new byte[8192];
    }
}
