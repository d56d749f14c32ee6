using System;
using System.Text;

namespace Support_900.Encode
{
    /// <summary>
    /// Keyed, reversible text encoding used for the stored passwords and the licence text. The
    /// encoded form is hex text, so it can be stored in the settings file and pasted by the user.
    /// </summary>
    public static class Fn
    {
        /// <summary>
        /// UTF-8 bytes of the text, each mixed with the next value of a key-seeded sequence, as hex
        /// </summary>
        public static string StringEncode(string plain, int key)
        {
            byte[] data = Encoding.UTF8.GetBytes(plain ?? "");
            Mix(data, key);
            return BitConverter.ToString(data).Replace("-", "");
        }

        /// <summary>
        /// reverses StringEncode; text that is not whole hex pairs decodes to an empty string
        /// </summary>
        public static string StringDecode(string encoded, int key)
        {
            if (string.IsNullOrEmpty(encoded) || encoded.Length % 2 != 0)
                return "";

            byte[] data = new byte[encoded.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                if (!byte.TryParse(encoded.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out data[i]))
                    return "";
            }
            Mix(data, key);
            try
            {
                return new UTF8Encoding(false, true).GetString(data);
            }
            catch (ArgumentException)
            {
                return "";
            }
        }

        /// <summary>
        /// returns the text before the first '|' and removes it, with the '|', from text; without
        /// a '|' the whole text is the field
        /// </summary>
        public static string extractField(ref string text)
        {
            if (text == null)
                text = "";

            int delimiter = text.IndexOf('|');
            string field;

            if (delimiter < 0)
            {
                field = text;
                text = "";
            }
            else
            {
                field = text.Substring(0, delimiter);
                text = text.Substring(delimiter + 1);
            }
            return field;
        }

        private static void Mix(byte[] data, int key)
        {
            uint state = (uint)key;

            for (int i = 0; i < data.Length; i++)
            {
                state = state * 1103515245 + 12345;
                data[i] ^= (byte)(state >> 16);
            }
        }
    }
}
