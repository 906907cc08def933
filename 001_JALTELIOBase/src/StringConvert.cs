using System;
using System.Collections.Generic;

namespace JALTELIO.Base
{
    /// <summary>
    /// Turns lists of text into one text.
    /// </summary>
    public static class StringConvert
    {
        /// <summary>
        /// Joins the items, with a new line between them when newLineBetween is set.
        /// </summary>
        public static string ToSingleString(this IEnumerable<string> items, bool newLineBetween = true)
        {
            return String.Join(newLineBetween ? Environment.NewLine : "", items);
        }
    }
}
