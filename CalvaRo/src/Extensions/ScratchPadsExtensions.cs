/*
 * Converts between a fixed-size scratch pad byte buffer and an ASCII string. Each byte position is
 * passed through StringUtility's bad-character check, and scanning stops at the first position
 * where the check returns true.
 */
using CalvaRo.Utilities;
using System.Text;

namespace CalvaRo.Extensions
{
    public static class ScratchPadsExtensions
    {
        public static string GetScratchPadString(this byte[] scratchPads)
        {
            for (int x = 0; x < scratchPads.Length; x++)
            {
                if (StringUtility.SetFollowingCharatersToNullIfBadCharacterIsFound(scratchPads, x))
                {
                    break;
                }
            }

            // Decodes the whole array, so zero bytes come back as '\0' characters inside the
            // string rather than ending it.
            return Encoding.ASCII.GetString(scratchPads);
        }

        public static void SetScratchPadString(this byte[] scratchPads, string scratchPadStr)
        {
            byte[] tempScratchPadArray = System.Text.Encoding.ASCII.GetBytes(scratchPadStr);
            for (int x = 0; x < tempScratchPadArray.Length; x++)
            {
                if (StringUtility.SetFollowingCharatersToNullIfBadCharacterIsFound(tempScratchPadArray, x))
                {
                    break;
                }
            }

            // Copies into the existing buffer without resizing it: longer text is cut at the
            // buffer length and shorter text is zero-filled, e.g. "AB" into 4 bytes gives 41 42 00
            // 00.
            for (int x = 0; x < scratchPads.Length; x++)
            {
                if (x < tempScratchPadArray.Length)
                {
                    scratchPads[x] = tempScratchPadArray[x];
                }
                else
                {
                    scratchPads[x] = 0x00;
                }
            }
        }
    }
}
