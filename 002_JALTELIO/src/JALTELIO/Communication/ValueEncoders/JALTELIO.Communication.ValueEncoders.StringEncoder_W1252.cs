/*
 * Packs strings into zero-filled fixed-length buffers with code page 1252 and reads them back up
 * to the first NUL. The encoding is created once, when the class is first used.
 */
using System;
using System.Text;

namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Konvertering fra primitiver til byte[] og tilbage
    /// Win1252 Code page string
    /// </summary>
    internal static class StringEncoder_W1252
    {
        internal static Encoding GetDefaultEncoding()
        {
            // Code page 1252 needs the code-pages provider on .NET Core before GetEncoding(1252)
            // can return it.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            return Encoding.GetEncoding(1252);
        }
        static Encoding s_Win1252 = GetDefaultEncoding();

        internal static byte[] Encode(string value, int lenght)
        {
            // This code page gives one byte per character, so a 4-character value with lenght 4
            // fills the buffer with no trailing NUL.
            if (value.Length > lenght)
                throw new ArgumentException("value.Length is too long", "value");

            byte[] data = new byte[lenght];

            s_Win1252.GetBytes(value).CopyTo(data, 0);

            return data;
        }
        internal static string Decode(byte[] value, int lenght)
        {
            if (value.Length > lenght)
                throw new ArgumentException("value.Length wrong lenght", "value");

            string Result = s_Win1252.GetString(value);

            if (Result.IndexOf('\0') >= 0)
                return Result.Substring(0, Result.IndexOf('\0'));
            return Result;
        }
    }
}
