/*
 * Debug tracing helpers: a local-time stamp formatter, and a byte overload that builds a line from
 * the stamp, the direction and the byte values.
 */
using System.Text;

namespace CalvaRo.Debugs
{
    public static class DebugUtility
    {
        private static string GetCurrentTime()
        {
            DateTime datetime = DateTime.Now;

            // Zero-padded fields, so 9:05:03.007 becomes "09:05:03-007".
            return datetime.Hour.ToString("00") + ":" + datetime.Minute.ToString("00") + ":" + datetime.Second.ToString("00") + "-" + datetime.Millisecond.ToString("000");
        }

        public static void Print(bool tx, string message)
        {
        }

        public static void Print(bool tx, byte[] bytes, int offset, int size)
        {
            StringBuilder messageBuilder = new StringBuilder();

            messageBuilder.Append(GetCurrentTime());
            messageBuilder.Append(tx ? " TX: " : " RX ");

            for (int i = 0; i < size; ++i)
            {
                // Appending a byte writes its decimal value, so 13 is written as "13".
                messageBuilder.Append(bytes[offset + i]);
                messageBuilder.Append(" ");
            }
        }
    }
}
