using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace JALTELIO.Base.XML
{
    /// <summary>
    /// Writes objects to XML files and reads them back, and keeps text fit for XML.
    /// </summary>
    public static class XMLWriteFuncClass
    {
        /// <summary>
        /// Starts the escape token of a character that XML 1.0 does not allow; four hex digits of
        /// the character follow. The tag character itself is always escaped.
        /// </summary>
        private const char IllegalXMLCharTag = '¤';

        public static void WriteToXmlFile<T>(string filePath, T objectToWrite, bool append = false)
        {
            using (var writer = new StreamWriter(filePath, append))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, objectToWrite);
            }
        }

        /// <summary>
        /// Returns default when the file can't be read.
        /// </summary>
        public static T ReadFromXmlFile<T>(string filePath)
        {
            try
            {
                using (var reader = new StreamReader(filePath))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
            catch
            {
                return default;
            }
        }

        /// <summary>
        /// Replaces each character that XML 1.0 does not allow with an escape token.
        /// </summary>
        public static string StripIllegalXMLChars(this string text)
        {
            var result = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (i + 1 < text.Length && XmlConvert.IsXmlSurrogatePair(text[i + 1], c))
                    result.Append(c).Append(text[++i]);
                else if (c == IllegalXMLCharTag || !XmlConvert.IsXmlChar(c))
                    result.Append(IllegalXMLCharTag).Append(((int)c).ToString("X4"));
                else
                    result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>
        /// Turns the escape tokens of StripIllegalXMLChars back into their characters.
        /// </summary>
        public static string ReinsetIllegalXMLChars(this string text)
        {
            return Regex.Replace(text, IllegalXMLCharTag + "([0-9A-F]{4})", m => ((char)Convert.ToUInt16(m.Groups[1].Value, 16)).ToString());
        }
    }
}
