/*
 * Packs a string into a zero-filled byte buffer of fixed length and reads it back. It uses a
 * caller-named character set if given, else one ISO-8859-1 encoding created once. Errors from a
 * named character set are rethrown with the original exception kept as InnerException.
 */
using System;
using System.Text;

namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Konvertering fra primitiver til byte[] og tilbage for string primitiver
    /// </summary>
    internal static class StringEncoderEmail
    {
        internal static Encoding GetDefaultEncoding()
        {
            try
            {
                // ISO-8859-1 ships with .NET, so no code-page provider is registered here.
                return Encoding.GetEncoding("iso-8859-1");
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoderEmail).ToString() + "\n\rGetDefaultEncoding\n\rWith = iso-8859-1", exception);
            }
        }
        /// <summary>
        /// Built by the type initializer; a failure there makes every member of StringEncoderEmail
        /// throw TypeInitializationException.
        /// </summary>
        static Encoding Default_Encoder = GetDefaultEncoding();

        internal static byte[] Encode(string value, int lenght, string CharacterSet)
        {
            if (value.Length > lenght)
                throw new ArgumentException("value.Length is too long", "value");

            byte[] data = new byte[lenght];

            try
            {
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    Encoding.GetEncoding(CharacterSet).GetBytes(value).CopyTo(data, 0);
                    // Returning here skips the default-encoding copy below; the buffer stays zero
                    // past the encoded bytes.
                    return data;
                }
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoderEmail).ToString() + "\n\rEncode()\n\rWith = iso-8859-1", exception);
            }

            Default_Encoder.GetBytes(value).CopyTo(data, 0);
            return data;
        }

        internal static byte[] Encode(string value, int lenght)
        {
            return Encode(value, lenght, null); //iso-8859-1 er default siden det understøtter mange sprog i ascii
        }
        internal static string Decode(byte[] value, int lenght, string CharacterSet)
        {
            // Decode demands exactly lenght bytes, while Encode accepts any value of up to lenght
            // characters.
            if (value.Length != lenght)
                throw new ArgumentException("value.Length wrong lenght", "value");

            string Result = null;

            try
            {
                if (!string.IsNullOrEmpty(CharacterSet))
                    Result = Encoding.GetEncoding(CharacterSet).GetString(value);
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoderEmail).ToString() + "\n\rDecode()\n\rWith = iso-8859-1", exception);
            }

            // Result is still null only when no CharacterSet was given, so the default decoder
            // runs.
            if (Result == null)
                Result = Default_Encoder.GetString(value);

            // A buffer of 48 49 00 FF decodes as "HI"; bytes after the first NUL are dropped.
            if (Result.IndexOf('\0') >= 0)
                return Result.Substring(0, Result.IndexOf('\0'));
            return Result;
        }
        internal static string Decode(byte[] value, int lenght)
        {
            return Decode(value, lenght, null); //iso-8859-1 er default siden det understøtter mange sprog i ascii
        }
    }
}
