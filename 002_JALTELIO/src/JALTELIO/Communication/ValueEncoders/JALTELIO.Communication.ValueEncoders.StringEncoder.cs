/*
 * Turns strings into zero-padded byte buffers of a fixed length and back. It uses a caller-named
 * character set when one is given, otherwise one shared Windows-1252 encoding made when the class
 * is first used. Decode stops at the first NUL, so text that has no NUL and fits the buffer comes
 * back as written.
 */
using System;
using System.Text;

namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Konvertering fra primitiver til byte[] og tilbage
    ///
    /// </summary>
    internal static class StringEncoder
    {
        internal static Encoding GetDefaultEncoding()
        {
            try
            {
                // Code page 1252 is not built into .NET Core, so the code-pages provider is
                // registered first for GetEncoding to find it.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                return Encoding.GetEncoding("Windows-1252");
            }
            catch (Exception e)   
            {
                throw new Exception(typeof(StringEncoder).ToString() + "\n\rGetDefaultEncoding\n\rError when making default encoding with = \n\rWindows-1252", e);
            }
        }
        /// <summary>
        /// Set once by the type initializer; if GetDefaultEncoding throws, every later use of
        /// StringEncoder throws TypeInitializationException.
        /// </summary>
        static Encoding s_Encoder = GetDefaultEncoding();

        internal static byte[] Encode(string value, int lenght, string CharacterSet)
        {
            // The limit counts characters; in Windows-1252 that equals bytes, but a multi-byte
            // CharacterSet can give more bytes than lenght, and CopyTo then throws.
            if (value.Length > lenght)
                throw new ArgumentException("value.Length is too long", "value");

            byte[] data = new byte[lenght];

            try
            {
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    Encoding.GetEncoding(CharacterSet).GetBytes(value).CopyTo(data, 0);
                    return data;
                }
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoder).ToString() + "\n\rEncode\n\rWith = iso-8859-1" + Environment.NewLine + exception.Message);
            }

            // Bytes past the text stay zero: "AB" with lenght 4 gives 41 42 00 00.
            s_Encoder.GetBytes(value).CopyTo(data, 0);
            return data;
        }
        
        internal static byte[] Encode(string value, int lenght)
        {
            return Encode(value, lenght, null);
        }
        internal static string Decode(byte[] value, int lenght, string CharacterSet)
        {
            // Unlike Encode, the buffer must be exactly lenght bytes.
            if (value.Length != lenght)
                throw new ArgumentException("value.Length wrong lenght", "value");

            string Result = null;

            try
            {
                if (!string.IsNullOrEmpty(CharacterSet))
                {
                    Result = Encoding.GetEncoding(CharacterSet).GetString(value);
                }
            }
            catch (Exception exception)
            {
                throw new Exception(typeof(StringEncoder).ToString() + "\n\rDecode()\n\rWith = iso-8859-1" + Environment.NewLine + exception.Message);
            }

            if (Result == null)
                Result = s_Encoder.GetString(value);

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
