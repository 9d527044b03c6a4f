using System.Globalization;

namespace CalvaRo.Utilities
{
    public static class StringUtility
    {
        /// <summary>
        /// Checks one byte. If it is a control character other than CR or LF, this byte and every
        /// byte after it are zeroed and true is returned. Position must be a valid index. A zero
        /// byte is also a control character, so it triggers the zeroing too.
        /// </summary>
        public static bool SetFollowingCharatersToNullIfBadCharacterIsFound(byte[] bytes, int position)
        {
            // The byte is cast straight to a char, so only values 0 to 255 are tested, with no
            // text decoding.
            var c = (char)bytes[position];
            if (char.GetUnicodeCategory(c) == UnicodeCategory.Control)
            {
                // Found a character control character
                // If it is CR or LF (13 and 10), leave it as it is
                if (c is '\n' or '\r')
                {
                    return false;
                }

                // This must be just random garbage
                // Set all to zero
                for (var i = position; i < bytes.Length; i++) bytes[i] = 0;

                return true;
            }

            return false;
        }
    }
}
