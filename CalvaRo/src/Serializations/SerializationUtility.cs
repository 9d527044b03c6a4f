using System;

namespace CalvaRo.Serializations
{
    /// <summary>
    /// Utility functions for serialization
    /// </summary>
    public static class SerializationUtility
    {
        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The byte to write</param>
        public static void WriteToBytes(byte[] output, byte data, ref int offset)
        {
            // The caller's array must have room; no bounds check is done beyond the runtime's
            // index exception.
            output[offset++] = data;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The 16bit signed int to write</param>
        public static void WriteToBytes(byte[] output, short data, ref int offset)
        {
            // BitConverter uses the machine's byte order, which is little-endian on the usual .NET
            // platforms, so 0x1234 is written as 34 12.
            byte[] value = BitConverter.GetBytes(data);
            // Throws if fewer than 2 bytes remain after offset; offset is then left unchanged.
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The 16bit unsigned int to write</param>
        public static void WriteToBytes(byte[] output, ushort data, ref int offset)
        {
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The 32bit signed int to write</param>
        public static void WriteToBytes(byte[] output, int data, ref int offset)
        {
            // For example 0x00000020 at offset 4 writes 20 00 00 00 into bytes 4 to 7 and leaves
            // offset at 8.
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The 32bit unsigned int to write</param>
        public static void WriteToBytes(byte[] output, uint data, ref int offset)
        {
            // Used for the uint fields of the sync command header; 4 bytes in machine byte order.
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The 64bit signed int to write</param>
        public static void WriteToBytes(byte[] output, long data, ref int offset)
        {
            // Writes 8 bytes; offset advances by 8.
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The 64bit unsigned int to write</param>
        public static void WriteToBytes(byte[] output, ulong data, ref int offset)
        {
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The single float to write</param>
        public static void WriteToBytes(byte[] output, float data, ref int offset)
        {
            // IEEE 754 single precision, 4 bytes in machine byte order.
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }

        /// <summary>
        /// Write to byte array
        /// </summary>
        /// <param name="output">The output byte array</param>
        /// <param name="offset">The output offset</param>
        /// <param name="data">The double float to write</param>
        public static void WriteToBytes(byte[] output, double data, ref int offset)
        {
            // IEEE 754 double precision, 8 bytes in machine byte order.
            byte[] value = BitConverter.GetBytes(data);
            Array.Copy(value, 0, output, offset, value.Length);

            offset += value.Length;
        }
    }
}
