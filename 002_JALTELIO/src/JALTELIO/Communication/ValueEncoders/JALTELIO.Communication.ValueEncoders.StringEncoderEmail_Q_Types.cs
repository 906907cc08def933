using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Konvertering fra primitiver til byte[] og tilbage for string primitiver
    /// </summary>
    internal static class StringEncoderEmail_Q_Types
    {
        #region Statics
        /// <summary>
        /// Charset name Decode falls back to. It must match the encoding at GetDefaultEncoding so
        /// that round trips agree.
        /// </summary>
        private static string DefaultEncoding = "iso-8859-1";
        internal static Encoding GetDefaultEncoding()
        {
            try
            {
                return Encoding.GetEncoding("iso-8859-1");
            }
            catch (Exception exception)
            {
                throw new
                    Exception(typeof(StringEncoderEmail).ToString() + "\n\rGetDefaultEncoding" +
                              "\n\rError when making default encoding with = iso-8859-1", exception);
            }
        }
        static Encoding s_Encoder = GetDefaultEncoding();

        #endregion

        /// <summary>
        /// Printable bytes (tab, 32 to 60, 62 to 126) are copied as they are; anything else becomes
        /// "=XX" in uppercase hex, and '=' (61) is always escaped. The result is always lenght
        /// bytes, so escaping can cut off the tail.
        /// </summary>
        internal static byte[] EncodeQ(byte[] value, int lenght)
        {
            // value.First() throws on an empty array, so lenght must be at least 1. A leading NUL
            // means empty text, and the buffer is returned unchanged.
            if (value.First() == 0) /* Den er helt tom, så slet intet */
                return value;

            /* Find den pågældende sidste byte som ikke er en terminator streng, hvis alle er 0 er dem de første 0 */
            List<byte> t_inp_bytes = new List<byte>();

            foreach (byte _byte in value)
            {
                if (_byte == 9 || (_byte >= 32 && _byte <= 60) || (_byte >= 62 && _byte <= 126))
                {
                    if (t_inp_bytes.Count + 1 > lenght)
                        break;
                    t_inp_bytes.Add(_byte);
                }
                else
                {
                    // The check for three free bytes runs before the NUL test. With fewer than
                    // three left, the loop stops without a terminator, and the zero padding below
                    // ends the text.
                    if (t_inp_bytes.Count + 3 > lenght)
                        break;
                    if (_byte == 0)
                    {
                        t_inp_bytes.Add((byte)0);
                        break;
                    }
                    // Example: byte 0xE6 becomes the ASCII bytes "=E6".
                    t_inp_bytes.AddRange(Encoding.UTF8.GetBytes("=" + _byte.ToString("X2")));
                }
            }

            // When the loop appended a NUL or added nothing, this is a zero and the whitespace step
            // is skipped. The step applies only when the loop stopped at the length limit.
            char chr = (char)t_inp_bytes.LastOrDefault();

            /* null terminator der kun indeholder spaces i slutningen, slettes de 
             * fordi disse spaces ellers ændres til =20, hvilket skaber et fejl forhold.
             * Hvis en streng slutter med mellemrum er sidste mellemrum ændret til
             * =20 hvilket så afkorter den originale streng, især hvis det var i SMTP password
             */
            if (Char.IsWhiteSpace(chr))
            {
                // The trailing whitespace byte is re-added escaped if three bytes fit, for example
                // a space as "=20" or a tab as "=09". Otherwise it is dropped.
                t_inp_bytes.RemoveAt(t_inp_bytes.Count() - 1);
                if (t_inp_bytes.Count() + 3 <= lenght)
                    t_inp_bytes.AddRange(Encoding.UTF8.GetBytes("=" + ((byte)chr).ToString("X2")));
            }

            if ((t_inp_bytes.Count) < lenght)
                t_inp_bytes.AddRange(new byte[lenght - (t_inp_bytes.Count)]);
      
            return t_inp_bytes.ToArray();
        }

        /// <summary>
        /// EncodeQ output is ASCII only, so reading it as UTF-8 keeps it intact. An unknown charSet
        /// falls back to UTF-8.
        /// </summary>
        internal static string DecodeQ(byte[] inputBytes, string charSet)
        {
            string inStr = new UTF8Encoding().GetString(inputBytes);
            Encoding enc;
            try
            {
                enc = Encoding.GetEncoding(charSet);
            }
            catch
            {
                enc = new UTF8Encoding();
            }
            // Matches runs such as "=C3=A6". A run of n escapes gives n bytes decoded together, so
            // multi-byte characters survive. Lowercase "=e6" is not matched and stays literal. A
            // non-hex run such as "=ZZ" fails byte.Parse and is left as it is.
            Regex re = new Regex(@"(=[0-9A-Z]{2}){1,}", RegexOptions.Multiline);
            // Matches are decoded from the last to the first, each at its own place.
            foreach (Match m in re.Matches(inStr).Cast<Match>().Reverse())
            {
                try
                {
                    byte[] b = new byte[m.Groups[0].Value.Length / 3];
                    for (int i = 0; i < m.Groups[0].Value.Length / 3; i++)
                        b[i] = byte.Parse(m.Groups[0].Value.Substring((i * 3) + 1, 2), NumberStyles.AllowHexSpecifier);
                    char[] c = enc.GetChars(b);
                    inStr = inStr.Remove(m.Index, m.Length).Insert(m.Index, new string(c));
                }
                catch { }
            }
            // Runs after escape decoding, so a "?=" or CRLF produced by escapes is removed as
            // well.
            inStr = inStr.Replace("?=", "").Replace("\r\n", "");
            return inStr;
        }

        /// <summary>
        /// Escaping happens after the length check, so text that fits as raw bytes can still be
        /// truncated by EncodeQ.
        /// </summary>
        internal static byte[] Encode(string value, int lenght, string CharacterSet)
        {
            byte[] buffer = null;

            if (value.Length > lenght)
                throw new ArgumentException("value.Length is too long", "value");

            byte[] temp_buffer = new byte[lenght];

            try
            {
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    Encoding.GetEncoding(CharacterSet).GetBytes(value).CopyTo(temp_buffer, 0);
                    buffer = EncodeQ(temp_buffer, lenght);
                }
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoderEmail).ToString() + "\n\rEncode()\n\rWith = \n\riso-8859-1", exception);
            }

            if (buffer == null)
            {
                s_Encoder.GetBytes(value).CopyTo(temp_buffer, 0);
                buffer = EncodeQ(temp_buffer, lenght);
            }

            return buffer;
        }

        internal static byte[] Encode(string value, int lenght)
        {
            return Encode(value, lenght, null);
        }

        internal static string Decode(byte[] value, int lenght, string CharacterSet)
        {
            if (value.Length != lenght)
                throw new ArgumentException("value.Length wrong lenght", "value");

            string Result = null;

            try
            {
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    Result = DecodeQ(value, CharacterSet);
                }
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoderEmail).ToString() + "\n\rDecode()\n\rWith = iso-8859-1", exception);
            }

            if (Result == null)
                Result = DecodeQ(value, DefaultEncoding);

            if (Result.IndexOf('\0') >= 0)
                return Result.Substring(0, Result.IndexOf('\0'));
            return Result;
        }

        internal static string Decode(byte[] value, int lenght)
        {
            return Decode(value, lenght, null);
        }
    }
}
