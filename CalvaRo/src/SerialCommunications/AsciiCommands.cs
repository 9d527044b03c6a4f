using System.Text;

namespace CalvaRo.SerialCommunications
{
    /// <summary>
    /// The ascii commands we support
    /// </summary>
    public enum AsciiCommand
    {
        /// <summary>
        /// Get DAC (Serial number, Name)
        /// </summary>
        GDAC,

        /// <summary>
        /// GMRG(Get Memory Register)
        /// </summary>
        GMRG,

        /// <summary>
        /// SILO (Sign In Logger Out)
        /// </summary>
        SILO
    }

    /// <summary>
    /// Extensions for ascii commands
    /// </summary>
    public static class AsciiCommandExtensions
    {
        /// <summary>
        /// Command base array
        /// </summary>
        static readonly byte[][] CommandBytes = new[]
        {
            Encoding.ASCII.GetBytes("..GDAC"), // GDAC start after payload has been found
            Encoding.ASCII.GetBytes("....GMRG"), // GMRG start after payload length has been found
            Encoding.ASCII.GetBytes("....SILO") // SILO start after payload length has been found
        };

        /// <summary>
        /// Update the command array with the given command
        /// </summary>
        /// <param name="command">The command user wants to use</param>
        /// <returns>Command bytes</returns>
        public static byte[] GetCommandBytes(this AsciiCommand command)
        {
            // The array is indexed by the enum's ordinal, so entries must stay in the same order
            // as AsciiCommand. The shared array is returned itself, so a caller that modifies it
            // changes it for everyone.
            return CommandBytes[(int)command];
        }
    }
}
