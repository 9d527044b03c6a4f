using System.Runtime.InteropServices;

namespace CalvaRo.Times
{
    /// <summary>
    /// SYSTEMTIME layout for the coredll time calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort Year;
        public ushort Month;
        public ushort DayOfWeek;
        public ushort Day;
        public ushort Hour;
        public ushort Minute;
        public ushort Second;
        public ushort Milliseconds;
    }
}
