using System;

namespace JALTELIO.Base
{
    /// <summary>
    /// Text helpers for the register description texts.
    /// </summary>
    public static class StringTools
    {
        /// <summary>
        /// The tag the description texts use for a line break.
        /// </summary>
        public static readonly string NewLineTag = "//NL//";

        /// <summary>
        /// Replaces each new line tag with a new line; null stays null.
        /// </summary>
        public static string ReplaceTagNewLineTag(string text)
        {
            return text?.Replace(NewLineTag, Environment.NewLine);
        }
    }
}
