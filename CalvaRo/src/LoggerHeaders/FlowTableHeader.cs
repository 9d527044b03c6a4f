/*
 * Stores one flow-table entry of two ushorts, Flow then PressureState, and converts it to and from
 * a 4-byte little-endian record through BinaryReader and BinaryWriter.
 */
using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    public class FlowTableHeader : ISerializable
    {
        public FlowTableHeader()
        {
            Flow = 0;
            PressureState = 0;
        }

        public FlowTableHeader(FlowTableHeader flowTableHeader) : this()
        {
            CopyFrom(flowTableHeader);
        }

        public ushort Flow { get; set; }
        public ushort PressureState { get; set; }

        public int GetSize()
        {
            // Two ushorts of 2 bytes each; keep this in step with Serialize if a field is added.
            return 4;
        }

        public void Deserialize(BinaryReader reader)
        {
            Flow = reader.ReadUInt16();
            PressureState = reader.ReadUInt16();
        }

        public void Serialize(BinaryWriter writer)
        {
            writer.Write(Flow);
            writer.Write(PressureState);
        }

        public void CopyFrom(ISerializable serializable)
        {
            // Anything other than a FlowTableHeader, including null, is ignored.
            if (serializable is FlowTableHeader otherHeader)
            {
                Flow = otherHeader.Flow;
                PressureState = otherHeader.PressureState;
            }
        }
    }
}
