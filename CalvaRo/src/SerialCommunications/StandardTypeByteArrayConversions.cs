using System;

namespace CalvaRo.SerialCommunications
{
    /// <summary>
    /// Various methods to handle byte array prepping
    /// </summary>
    public static class StandardTypeByteArrayConversions
    {
        #region Public Methods
        #region Int64

        /// <summary>
        /// Copies the int64 value to the byte array (Binary)
        /// </summary>
        /// <param name="value">int64 value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(long value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            // Byte order follows BitConverter, so the layout matches
            // SerializationUtility.WriteToBytes for the same type.
            buffer = BitConverter.GetBytes(value);
            // Unlike WriteToBytes, the caller advances the offset itself using the returned size.
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 8 for long.
            return buffer.Length;
        }
        #endregion

        #region UInt64
        /// <summary>
        /// Copies the UInt64 value to the byte array (Binary)
        /// </summary>
        /// <param name="value">UInt64 value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(ulong value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            buffer = BitConverter.GetBytes(value);
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 8 for ulong.
            return buffer.Length;
        }
        #endregion

        #region Int32
        /// <summary>
        /// Copies the Int32 value to the byte array (Binary)
        /// </summary>
        /// <param name="value">Int32 value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(int value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            buffer = BitConverter.GetBytes(value);
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 4 for int; for example 0x00000020 is written as 20 00 00 00.
            return buffer.Length;
        }
        #endregion

        #region UInt32
        /// <summary>
        /// Copies the UInt32 value to the byte array (Binary)
        /// </summary>
        /// <param name="value">UInt32 value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(uint value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            buffer = BitConverter.GetBytes(value);
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 4 for uint.
            return buffer.Length;
        }
        #endregion

        #region Int16
        /// <summary>
        /// Copies the Int16 value to the byte array (Binary)
        /// </summary>
        /// <param name="value">Int16 value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(short value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            buffer = BitConverter.GetBytes(value);
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 2 for short.
            return buffer.Length;
        }
        #endregion

        #region UInt16
        /// <summary>
        /// Copies the UInt16 value to the byte array (Binary)
        /// </summary>
        /// <param name="value">UInt16 value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(this ushort value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            buffer = BitConverter.GetBytes(value);
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 2 for ushort.
            return buffer.Length;
        }
        #endregion

        #region Float

        /// <summary>
        /// Copies the float value to the byte array (Binary)
        /// </summary>
        /// <param name="value">Float value to be copied into the byte array </param>
        /// <param name="byteArray">Byte array that value is to be copied into</param>
        /// <param name="offset">Offset describes the index of the byte array where the value would be located</param>
        /// <returns>Size of the value</returns>
        public static int CopyIntoByteArray(this float value, byte[] byteArray, int offset)
        {
            byte[] buffer;

            buffer = BitConverter.GetBytes(value);
            Array.Copy(buffer, 0, byteArray, offset, buffer.Length);

            // Always 4; an IEEE 754 single in machine byte order.
            return buffer.Length;
        }
        #endregion
        #endregion
    }
}
