/*
 * Defines the value type codes for device values as an internal enum. Every member carries an
 * explicit integer, running from 0 to 82 with no gaps or repeats, so a member keeps its number if
 * members are reordered, and a stored number maps back to the same member.
 */
using System.Diagnostics.CodeAnalysis;

namespace JALTELIO.Device.Value
{
    /// <summary>
    /// These attributes only silence StyleCop analysis rules at build time and leave the enum
    /// unchanged; the underscore rule is what permits the name _Empty.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1602:EnumerationItemsMustBeDocumented", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1602:EnumerationItemsMustBeOrderedByName", Justification = "Reviewed.")]

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Reviewed.")]
    internal enum ValueDataType
    {
        /// <summary>
        /// Zero is the default of any enum field, so an unset ValueDataType or
        /// default(ValueDataType) reads as _Empty.
        /// </summary>
        _Empty = 0,
        B8 = 1,
        S8 = 2,
        U8 = 3,
        Bool = 4,
        U16 = 5,
        U16MJK_SN = 6,
        U16MJK_BRAND_ID = 7,
        B16 = 8,
        S16 = 9,
        B32 = 10,
        U32 = 11,
        U32MJK_SN = 12,
        S32 = 13,
        F32 = 14,
        B64 = 15,
        U64 = 16,
        S64 = 17,
        F64 = 18,
        U128 = 19,
        Array6B = 20,
        Array8B = 21,
        Array10B = 22,
        Array12B = 23,
        Array20B = 24,
        Array24B = 25,
        Array32B = 26,
        Array64B = 27,
        Array96B = 28,
        Array128B = 29,
        Array136B = 30,
        Array250B = 31,
        /// <summary>
        /// String members come in groups that share one number, ordered with the E suffix first,
        /// then S, then no suffix.
        /// </summary>
        STR6E = 32,
        STR6S = 33,
        STR6 = 34,
        STR8E = 35,
        STR8S = 36,
        STR8 = 37,
        STR10E = 38,
        STR10S = 39,
        STR10 = 40,
        STR16E = 41,
        STR16S = 42,
        STR16 = 43,
        STR18E = 44,
        STR18S = 45,
        STR18 = 46,
        STR20E = 47,
        STR20S = 48,
        STR20 = 49,
        STR22E = 50,
        STR22S = 51,
        STR22 = 52,
        STR30E = 53,
        STR30S = 54,
        STR30 = 55,
        STR32E = 56,
        STR32S = 57,
        STR32 = 58,
        STR34E = 59,
        /// <summary>
        /// STR34E is the only number in the string range with just the E member.
        /// </summary>
        STR40E = 60,
        STR40S = 61,
        STR40 = 62,
        STR64E = 63,
        STR64S = 64,
        STR64 = 65,
        STR100E = 66,
        STR100S = 67,
        STR100 = 68,
        STR128E = 69,
        STR128S = 70,
        STR128 = 71,
        STR240E = 72,
        STR240S = 73,
        STR240 = 74,
        U16TEXTID = 75,
        U16UNIT = 76,
        U16UNITGROUP = 77,
        U32TIME_Y2000 = 78,
        U32TIME_Y1970 = 79,
        U32TIME_Y1970_UTC = 80,
        TIME_ymdhms = 81,
        TIME_ASCII_12B = 82,
    }
}
