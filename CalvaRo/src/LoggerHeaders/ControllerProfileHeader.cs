/*
 * Holds one controller profile record as a fixed-layout binary block and converts it between a
 * BinaryReader or BinaryWriter and typed properties. The constructor sizes every array once and
 * fills both 16-slot table arrays with fresh entries. The arrays are never replaced afterward, so
 * Deserialize, CopyFrom and the comment setter all write into that existing storage. Serialize,
 * Deserialize and GetSize walk the same fields in the same order, so all three must change
 * together when the layout changes.
 */
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    public class ControllerProfileHeader : ISerializable
    {
        public ControllerProfileHeader()
        {
            ProfileTimeMode = 0;
            ProfileStartBytes = new byte[3];
            ProfileEndBytes = new byte[3];
            ControlEnabled = 0;
            ControlMode = 0;
            Reserved = 0;
            TimeTableActivePoints = 0;
            // Each slot gets its own instance so Deserialize and CopyFrom can fill elements in
            // place instead of meeting nulls.
            TimeTables = new TimeTableHeader[16];
            for (var i = 0; i < TimeTables.Length; i++)
            {
                TimeTables[i] = new TimeTableHeader();
            }
            FlowTableActivePoints = 0;
            FlowTables = new FlowTableHeader[16];
            for (var i = 0; i < FlowTables.Length; i++)
            {
                FlowTables[i] = new FlowTableHeader();
            }
            CommentBytes = new byte[16];
            Array.Clear(CommentBytes, 0, CommentBytes.Length);
            ReservedBytes = new byte[33];
            Array.Clear(ReservedBytes, 0, ReservedBytes.Length);
        }

        /// <summary>
        /// Builds the default layout first and then copies values into it, so the new header shares
        /// no arrays or table entries with the source; a null source leaves every field at its
        /// default because CopyFrom ignores it.
        /// </summary>
        public ControllerProfileHeader(ControllerProfileHeader controllerProfileHeader) : this()
        {
            CopyFrom(controllerProfileHeader);
        }

        public byte ProfileTimeMode { get; set; }
        public byte[] ProfileStartBytes { get; private set; }
        public byte[] ProfileEndBytes { get; private set; }
        public byte ControlEnabled { get; set; }
        public byte ControlMode { get; set; }
        public ushort Reserved { get; set; }
        public ushort TimeTableActivePoints { get; set; }
        public TimeTableHeader[] TimeTables { get; private set; }
        public ushort FlowTableActivePoints { get; set; }
        public FlowTableHeader[] FlowTables { get; private set; }
        public byte[] CommentBytes { get; private set; }
        public byte[] ReservedBytes { get; private set; }

        public int GetSize()
        {
            // The literal 1 and 2 terms stand for the byte and ushort fields in declaration order,
            // and the array terms come from the extension helpers.
            return 1
                + ProfileStartBytes.GetSize()
                + ProfileEndBytes.GetSize()
                + 1
                + 1
                + 2
                + 2
                + TimeTables.GetSize()
                + 2
                + FlowTables.GetSize()
                + CommentBytes.GetSize()
                + ReservedBytes.GetSize();
        }

        /// <summary>
        /// Reads fields in exactly the order Serialize writes them, with ushorts read little-endian
        /// as BinaryReader always does. The array calls' results are not assigned, so the arrays
        /// made in the constructor keep their lengths.
        /// </summary>
        public void Deserialize(BinaryReader reader)
        {
            ProfileTimeMode = reader.ReadByte();
            ProfileStartBytes.Deserialize(reader);
            ProfileEndBytes.Deserialize(reader);
            ControlEnabled = reader.ReadByte();
            ControlMode = reader.ReadByte();
            Reserved = reader.ReadUInt16();
            TimeTableActivePoints = reader.ReadUInt16();
            TimeTables.Deserialize(reader);
            FlowTableActivePoints = reader.ReadUInt16();
            FlowTables.Deserialize(reader);
            CommentBytes.Deserialize(reader);
            ReservedBytes.Deserialize(reader);
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(ProfileTimeMode);
            // Write(byte[]) emits the raw bytes with no length prefix, so the reader must already
            // know each array's length, which the fixed constructor sizes provide.
            writer.Write(ProfileStartBytes);
            writer.Write(ProfileEndBytes);
            writer.Write(ControlEnabled);
            writer.Write(ControlMode);
            writer.Write(Reserved);
            writer.Write(TimeTableActivePoints);
            TimeTables.Serialize(writer);
            writer.Write(FlowTableActivePoints);
            FlowTables.Serialize(writer);
            writer.Write(CommentBytes);
            writer.Write(ReservedBytes);
        }

        public void CopyFrom(ISerializable serializable)
        {
            // Any other type, or null, fails the pattern and leaves this header unchanged without
            // an error.
            if (serializable is ControllerProfileHeader otherHeader)
            {
                ProfileTimeMode = otherHeader.ProfileTimeMode;
                // Copies only this array's length, so the receiving arrays keep their sizes.
                Array.Copy(otherHeader.ProfileStartBytes, ProfileStartBytes, ProfileStartBytes.Length);
                Array.Copy(otherHeader.ProfileEndBytes, ProfileEndBytes, ProfileEndBytes.Length);
                ControlEnabled = otherHeader.ControlEnabled;
                ControlMode = otherHeader.ControlMode;
                Reserved = otherHeader.Reserved;
                TimeTableActivePoints = otherHeader.TimeTableActivePoints;
                // Copies into the existing entries rather than taking the source's objects, which
                // keeps the two headers independent.
                for (var i = 0; i < TimeTables.Length; i++)
                {
                    TimeTables[i].CopyFrom(otherHeader.TimeTables[i]);
                }
                FlowTableActivePoints = otherHeader.FlowTableActivePoints;
                for (var i = 0; i < FlowTables.Length; i++)
                {
                    FlowTables[i].CopyFrom(otherHeader.FlowTables[i]);
                }
                Array.Copy(otherHeader.CommentBytes, CommentBytes, CommentBytes.Length);
                Array.Copy(otherHeader.ReservedBytes, ReservedBytes, ReservedBytes.Length);
            }
        }

        public string GetProfileComment()
        {
            // Decodes all 16 bytes, so trailing zero bytes come back as '\0' characters in the
            // string, and bytes above 127 decode as '?'.
            return System.Text.Encoding.ASCII.GetString(CommentBytes);
        }

        public void SetProfileComment(string comment)
        {
            // Give up early if null or empty
            if (string.IsNullOrEmpty(comment))
            {
                // Clears the full array, including the final byte.
                for (var i = 0; i < CommentBytes.Length; i++)
                {
                    CommentBytes[i] = (byte)0;
                }
                return;
            }

            // Store comment, use \0 to mark end
            for (var i = 0; i < CommentBytes.Length - 1; i++)
            {
                // Stores at most 15 characters and casts each char to a byte, so only its low 8
                // bits survive. Shorter input is padded with zeros: "PUMP1" fills bytes 0 to 4 and
                // zeros bytes 5 to 14, while a 20-character string keeps only its first 15.
                CommentBytes[i] = (byte)(i >= comment.Length ? 0 : comment[i]);
            }
            // The last byte is always zero, so a stored comment is terminated even at full length.
            CommentBytes[CommentBytes.Length - 1] = 0;
        }
    }

}
