/*
 * Holds a two-byte TimeBytes array and a 16-bit State, and moves them through BinaryReader and
 * BinaryWriter as TimeBytes followed by State.
 */
using System;
using CalvaRo.SerialCommunications;
using CalvaRo.Extensions;
using System.IO;

namespace CalvaRo.LoggerHeaders {
    public class TimeTableHeader : ISerializable {
        public byte[] TimeBytes { get; private set; }
        public ushort State { get; set; }

        // Constructor to initialize byte array
        public TimeTableHeader() {
            TimeBytes = new byte[2];
            State = 0;
        }

        /// <summary>
        /// this() runs first so TimeBytes exists before CopyFrom fills it.
        /// </summary>
        public TimeTableHeader(TimeTableHeader timeTableHeader) : this() {
            CopyFrom(timeTableHeader);
        }
        #region serializableFunctions

        public int GetSize() {
            // The size of TimeBytes plus 2 bytes for State, matching what Serialize writes.
            return TimeBytes.GetSize() + 2;
        }
        public void Deserialize(BinaryReader reader) {
            TimeBytes.Deserialize(reader);
            State = reader.ReadUInt16();
        }

        public void Serialize(BinaryWriter writer) {
            // Writes the bytes raw with no length prefix, so the reading side must already know
            // the size.
            writer.Write(TimeBytes);
            writer.Write(State);
        }
        public void CopyFrom(ISerializable serializable) {
            // Any other type, or null, is ignored; the bytes are copied into the existing array,
            // which keeps its reference.
            if (serializable is TimeTableHeader timeTableHeader) {
                Array.Copy(timeTableHeader.TimeBytes, TimeBytes, TimeBytes.Length);
                State = timeTableHeader.State;
            }
        }
        #endregion serializableFunctions
    }
}
