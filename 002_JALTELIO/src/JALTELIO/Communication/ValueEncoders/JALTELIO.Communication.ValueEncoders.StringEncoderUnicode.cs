/*
 * Packs strings as big-endian UTF-16 into zero-filled fixed-size buffers and decodes them back up
 * to the first NUL character.
 */
using System;
using System.Text;

namespace JALTELIO.Communication.ValueEncoders
{
    internal static class StringEncoderUnicode
    {
        /// <summary>
        /// Unicode Encoding
        /// </summary>
        static Encoding s_Unicode = Encoding.BigEndianUnicode;

        internal static byte[] Encode(string value, int lenght)
        {
            // The limit counts bytes, two per ordinary character, so "AB" needs a lenght of at
            // least 4.
            if (s_Unicode.GetByteCount(value) > lenght)
                throw new ArgumentException("value.Length is too long", "value");

            byte[] data = new byte[lenght];

            s_Unicode.GetBytes(value).CopyTo(data, 0);

            return data;
        }
        internal static string Decode(byte[] value, int lenght)
        {
            // Shorter buffers are accepted here, unlike the exact-length check in Decode of the
            // other string encoders.
            if (value.Length > lenght)
                throw new ArgumentException("value.Length wrong lenght", "value");

            string Result = s_Unicode.GetString(value);

            if (Result.IndexOf('\0') >= 0)
                return Result.Substring(0, Result.IndexOf('\0'));
            return Result;
        }
    }
}
