/*
 * Extension methods that classify and size ValueDataType values. IsText sorts a type into the
 * listed numeric and binary types (false) or text (any enum name starting with STR), and throws
 * for anything else. The five text-kind predicates call IsText first and then test the suffix of
 * the enum name, so they throw on the same unknown types. WLength gives a size that Length
 * doubles; for example, Array6B gives 3 and 6, matching the byte count in its name. Types not
 * listed in WLength throw.
 */
using System;

namespace JALTELIO.Device.Value
{
    static class ValueDescriptionFunc
    {
        /// <summary>
        /// Every non-text type must appear in the first group. An enum member that is not listed
        /// and whose name does not start with STR throws here, and also in every predicate that
        /// calls this method.
        /// </summary>
        internal static bool IsText(this ValueDataType DataType)
        {
            switch (DataType)
            {
                case ValueDataType._Empty:
                case ValueDataType.B8:
                case ValueDataType.S8:
                case ValueDataType.U8:
                case ValueDataType.Bool:
                case ValueDataType.U16:
                case ValueDataType.U16MJK_SN:
                case ValueDataType.U16MJK_BRAND_ID:
                case ValueDataType.B16:
                case ValueDataType.S16:
                case ValueDataType.U16TEXTID:
                case ValueDataType.U16UNIT:          
                case ValueDataType.U16UNITGROUP:
                case ValueDataType.B32:
                case ValueDataType.U32:
                case ValueDataType.U32MJK_SN:
                case ValueDataType.S32:
                case ValueDataType.F32:
                case ValueDataType.U32TIME_Y2000:  
                case ValueDataType.U32TIME_Y1970:
                case ValueDataType.U32TIME_Y1970_UTC:
                case ValueDataType.TIME_ymdhms:
                case ValueDataType.TIME_ASCII_12B:
                case ValueDataType.B64:
                case ValueDataType.U64:
                case ValueDataType.S64:
                case ValueDataType.F64:
                case ValueDataType.U128:
                case ValueDataType.Array6B:
                case ValueDataType.Array8B:
                case ValueDataType.Array10B:
                case ValueDataType.Array12B:
                case ValueDataType.Array20B:
                case ValueDataType.Array24B:
                case ValueDataType.Array32B:
                case ValueDataType.Array64B:
                case ValueDataType.Array96B:
                case ValueDataType.Array128B:
                case ValueDataType.Array136B:
                case ValueDataType.Array250B:
                    return false;
                default:
                    // Text types are recognized by their name instead of being listed, so any enum
                    // member named STR-something counts as text without a change here.
                    if (DataType.ToString().StartsWith("STR"))
                    {
                        return true;
                    }
                    break;
            }
            // Reached only for a value outside the listed set whose name does not start with STR.
            throw new Exception("No known tag = " + DataType.ToString());
        }
        internal static int Length(this ValueDataType DataType)
        {
            // Doubles WLength by shifting left one bit; for example, STR10 has WLength 5, so
            // Length is 10. Throws whenever WLength does.
            return DataType.WLength() << 1;
        }
        /// <summary>
        /// Only the cases below have a size. Any other value, including an STR name that is not
        /// listed, reaches the default and throws.
        /// </summary>
        internal static int WLength(this ValueDataType DataType)
        {
            switch (DataType)
            {
                default:
                    throw new Exception("No known length for tag" + DataType.ToString());
                // _Empty has size 0, so Length is 0 as well.
                case ValueDataType._Empty: 
                    return 0;
                // The 8-bit and 16-bit types share size 1, so even a U8 has Length 2.
                case ValueDataType.B8:
                case ValueDataType.S8:
                case ValueDataType.U8: 
                case ValueDataType.Bool:              
                case ValueDataType.U16:
                case ValueDataType.U16MJK_SN:
                case ValueDataType.U16MJK_BRAND_ID:                    
                case ValueDataType.B16:
                case ValueDataType.S16:
                case ValueDataType.U16TEXTID:              
                case ValueDataType.U16UNIT:                
                case ValueDataType.U16UNITGROUP:                
                    return 1;
                // The 32-bit types, including the three U32TIME variants, have size 2, so Length
                // is 4.
                case ValueDataType.B32:
                case ValueDataType.U32:
                case ValueDataType.U32MJK_SN:
                case ValueDataType.S32:
                case ValueDataType.F32:

                case ValueDataType.U32TIME_Y2000:
                case ValueDataType.U32TIME_Y1970:
                case ValueDataType.U32TIME_Y1970_UTC:
                    return 2;  
                // Both time layouts have size 6, so Length is 12.
                case ValueDataType.TIME_ymdhms:
                case ValueDataType.TIME_ASCII_12B:
                    return 6;
                // The 64-bit types have size 4, so Length is 8; U128 below doubles that to 8 and
                // 16.
                case ValueDataType.B64:
                case ValueDataType.U64:
                case ValueDataType.S64:
                case ValueDataType.F64:
                    return 4;
                case ValueDataType.U128:
                    return 8;
                // Each array size is half the byte count in the name; for example, Array250B
                // returns 125, so Length is 250.
                case ValueDataType.Array6B:
                    return 3;
                case ValueDataType.Array8B:
                    return 4;
                case ValueDataType.Array10B:
                    return 5;
                case ValueDataType.Array12B:
                    return 6;
                case ValueDataType.Array20B:
                    return 10;
                case ValueDataType.Array24B:
                    return 12;
                case ValueDataType.Array32B:
                    return 16;
                case ValueDataType.Array64B:
                    return 32;
                case ValueDataType.Array96B:
                    return 48;
                case ValueDataType.Array128B:
                    return 64;
                case ValueDataType.Array136B:
                    return 68;
                case ValueDataType.Array250B:
                    return 125;
                // Text sizes follow the same halving, and the E, S and plain variants of one width
                // share a size; for example, STR100 gives 50, so Length is 100.
                case ValueDataType.STR6E:
                case ValueDataType.STR6S:
                case ValueDataType.STR6: 
                    return 3;
                case ValueDataType.STR8E:
                case ValueDataType.STR8S:
                case ValueDataType.STR8:
                    return 4;
                case ValueDataType.STR10E:
                case ValueDataType.STR10S:
                case ValueDataType.STR10:
                    return 5;
                case ValueDataType.STR16E:
                case ValueDataType.STR16S:
                case ValueDataType.STR16:
                    return 8;
                case ValueDataType.STR18E:
                case ValueDataType.STR18S:
                case ValueDataType.STR18:
                    return 9;
                case ValueDataType.STR20E:
                case ValueDataType.STR20S:
                case ValueDataType.STR20:
                    return 10;
                case ValueDataType.STR22E:
                case ValueDataType.STR22S: 
                case ValueDataType.STR22:
                    return 11;
                case ValueDataType.STR30E:
                case ValueDataType.STR30S: 
                case ValueDataType.STR30:
                    return 15;
                case ValueDataType.STR32E:
                case ValueDataType.STR32S:
                case ValueDataType.STR32:
                    return 16;
                // STR34E has no S or plain variant among these cases.
                case ValueDataType.STR34E:
                    return 17;
                case ValueDataType.STR40E:
                case ValueDataType.STR40S:
                case ValueDataType.STR40:
                    return 20;
                case ValueDataType.STR64E:
                case ValueDataType.STR64S:
                case ValueDataType.STR64:
                    return 32;
                case ValueDataType.STR100E:
                case ValueDataType.STR100S:
                case ValueDataType.STR100:
                    return 50;
                case ValueDataType.STR128E:
                case ValueDataType.STR128S:   
                case ValueDataType.STR128:
                    return 64;
                case ValueDataType.STR240E:
                case ValueDataType.STR240S:
                case ValueDataType.STR240:
                    return 120;
            }
        }

        /// <summary>
        /// True only for text types whose enum name ends in S, such as STR6S. IsText runs first, so
        /// a non-text type returns false and an unknown type throws.
        /// </summary>
        internal static bool IsSMSText(this ValueDataType DataType)
        {
            if (DataType.IsText() && DataType.ToString().EndsWith("S"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same test with suffix E, which matches STR240E, for example.
        /// </summary>
        internal static bool IsEmailText(this ValueDataType DataType)
        {
            if (DataType.IsText() && DataType.ToString().EndsWith("E"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern, testing for suffix Q.
        /// </summary>
        internal static bool IsEmailQuotedPrintableText(this ValueDataType DataType)
        {
            if (DataType.IsText() && DataType.ToString().EndsWith("Q"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Tests for suffix W1252. A name ending in W1252rec does not end in W1252, so this method
        /// and IsWindows1252TextRecipient never both return true.
        /// </summary>
        internal static bool IsWindows1252Text(this ValueDataType DataType)
        {
            if (DataType.IsText() && DataType.ToString().EndsWith("W1252"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Tests for suffix W1252rec. EndsWith is case-sensitive here, so the lowercase rec must
        /// match exactly.
        /// </summary>
        internal static bool IsWindows1252TextRecipient(this ValueDataType DataType)
        {
            if (DataType.IsText() && DataType.ToString().EndsWith("W1252rec"))
            {
                return true;
            }
            return false;
        }
    }
}
