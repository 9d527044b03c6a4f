using CalvaRo.Extensions;

namespace CalvaRo.LoggerHeaders
{
    /// <summary>
    /// Top-level device header: the type header, product code, four module sections and reserved
    /// padding, in that wire order.
    /// </summary>
    public class GenericHeader : ISerializable
    {
        public GenericHeader()
        {
            Header = new HeaderHeader();
            ProductCode = 0;
            LoggerHeader = new ModuleHeader();
            TelemetryHeader = new ModuleHeader();
            AlarmHeader = new ModuleHeader();
            // A new header reports SupportsAlarms as true because this Type is nonzero.
            AlarmHeader.Header.Type = 1;
            ControllerHeader = new ModuleHeader();
            ReservedBytes = new byte[226];
            Array.Clear(ReservedBytes, 0, ReservedBytes.Length);
        }

        /// <summary>
        /// Does not chain to the default constructor, so AlarmHeader's Type comes only from the
        /// source. ReservedBytes takes the source's length so that the whole array is copied.
        /// </summary>
        public GenericHeader(GenericHeader genericHeader)
        {
            Header = new HeaderHeader();
            LoggerHeader = new ModuleHeader();
            TelemetryHeader = new ModuleHeader();
            AlarmHeader = new ModuleHeader();
            ControllerHeader = new ModuleHeader();
            ReservedBytes = new byte[genericHeader.ReservedBytes.Length];
            CopyFrom(genericHeader);
        }

        public HeaderHeader Header { get; private set; }
        public ushort ProductCode { get; set; }
        public ModuleHeader LoggerHeader { get; private set; }
        public ModuleHeader TelemetryHeader { get; private set; }
        public ModuleHeader AlarmHeader { get; private set; }
        public ModuleHeader ControllerHeader { get; private set; }
        public byte[] ReservedBytes { get; private set; }

        public int GetSize()
        {
            // The 2 is ProductCode.
            return Header.GetSize()
                + 2
                + LoggerHeader.GetSize()
                + TelemetryHeader.GetSize()
                + AlarmHeader.GetSize()
                + ControllerHeader.GetSize()
                + ReservedBytes.GetSize();
        }

        public void Deserialize(BinaryReader reader)
        {
            Header.Deserialize(reader);
            ProductCode = reader.ReadUInt16();
            LoggerHeader.Deserialize(reader);
            TelemetryHeader.Deserialize(reader);
            AlarmHeader.Deserialize(reader);
            ControllerHeader.Deserialize(reader);
            ReservedBytes.Deserialize(reader);
        }

        public void Serialize(BinaryWriter writer)
        {
            Header.Serialize(writer);
            writer.Write(ProductCode);
            LoggerHeader.Serialize(writer);
            TelemetryHeader.Serialize(writer);
            AlarmHeader.Serialize(writer);
            ControllerHeader.Serialize(writer);
            writer.Write(ReservedBytes);
        }

        public void CopyFrom(ISerializable serializable)
        {
            if (serializable is GenericHeader otherHeader)
            {
                Header.CopyFrom(otherHeader.Header);
                ProductCode = otherHeader.ProductCode;
                LoggerHeader.CopyFrom(otherHeader.LoggerHeader);
                TelemetryHeader.CopyFrom(otherHeader.TelemetryHeader);
                AlarmHeader.CopyFrom(otherHeader.AlarmHeader);
                ControllerHeader.CopyFrom(otherHeader.ControllerHeader);
                Array.Copy(otherHeader.ReservedBytes, ReservedBytes, ReservedBytes.Length);
            }
        }

        public bool IsController()
        {
            return ControllerHeader.Header.Type != 0;
        }

        public bool IsTelemetry()
        {
            return TelemetryHeader.Header.Type != 0;
        }

        public bool SupportsAlarms()
        {
            return AlarmHeader.Header.Type != 0;
        }

        public ProductType GetGenericHeaderProductType()
        {
            // Every code except 2, including 0, maps to Logger.
            return ProductCode switch
            {
                2 => ProductType.TransientLogger,
                _ => ProductType.Logger
            };
        }
    }
}
