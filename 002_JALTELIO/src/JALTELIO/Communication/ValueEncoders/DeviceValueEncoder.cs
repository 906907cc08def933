/*
 * Converts device values between typed .NET objects and three other forms, each chosen by a
 * ValueDataType tag: raw byte arrays for the device, invariant strings for XML, and free text
 * typed by a user. Encode and Decode handle the bytes. Their layout overloads also pass the array
 * through DoLayout, and text tags go to separate string encoders sized by Length. EncodeXML and
 * DecodeXML form the XML pair, and ToValue parses free text; CorrectTypeIfNotTheSame also uses
 * ToValue to repair values whose runtime type does not match the tag before Encode turns them into
 * bytes. Length, WLength and StringLength give sizes in bytes, two-byte words and characters. Each
 * method except MakeCorrectTypeValueInfoText catches any exception and rethrows a new Exception
 * whose message LogMessageTool.ToFuncErrorText builds from the caught error, the method name and
 * the tag.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Xml;
using JALTELIO.Base;
using JALTELIO.Base.XML;
using JALTELIO.Device.Value;

namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Static class of extension methods on ValueDataType, object, string and byte[]; it holds no
    /// fields, so its methods share no state and may be called in any order or from any thread as
    /// far as this class is concerned.
    /// </summary>
    internal static class DeviceValueEncoder
    {
        /// <summary>
        /// give default value depends on type
        /// </summary>
        internal static object Default(this ValueDataType dataType)
        {
            try
            {
                // Returns a zero of the same boxed type that Decode and ToValue produce for the
                // numeric tags, so callers can cast or compare without conversion; for example U16
                // gives a boxed UInt16 0, not a boxed Int32 0, and casting it with (UInt16) works.
                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        return (Byte)0;

                    case ValueDataType.S8:
                        return (sbyte)0;

                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                        return (UInt16)0;

                    // Time tags default to the DateTime that TimeConvertClass gives for zero
                    // seconds of the tag's epoch rather than to a number; both 1970 tags pass
                    // TimeType.UTC here.
                    case ValueDataType.U32TIME_Y2000:
                        return TimeConvertClass.Convert2000SecToTime(0);

                    case ValueDataType.U32TIME_Y1970_UTC:
                    case ValueDataType.U32TIME_Y1970:
                        return TimeConvertClass.Convert1970SecToTime(0, TimeType.UTC);

                    case ValueDataType.U32MJK_SN:
                        return (UInt32)0;

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                        return (UInt32)0;

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        return (UInt64)0;

                    case ValueDataType.F64:
                        return (Double)0;

                    case ValueDataType.S16:
                        return (Int16)0;

                    case ValueDataType.S32:
                        return (Int32)0;

                    case ValueDataType.S64:
                        return (Int64)0;

                    case ValueDataType.F32:
                        return (Single)0;

                    // U128 defaults to a BigInteger zero, the same type Decode and ToValue return
                    // for this tag.
                    case ValueDataType.U128:
                        return (BigInteger)0;
                }

                // Text tags are tested only after the switch, so every explicit case above wins
                // first; any text tag defaults to an empty string, whatever its length.
                if (dataType.IsText())
                {
                    return "";
                }

                // Reached for tags that are neither in the switch nor text, such as the fixed byte
                // array tags; the throw is caught below and rewrapped with the tag in the message.
                throw new Exception(dataType + "has no default value)");
            }
            catch (Exception e)
            {
                // Callers see a plain Exception whose message LogMessageTool builds from the
                // caught error, the class, the method and the tag.
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "Default()", "dataType = " + dataType));
            }
        }

        //Can be called from internal only if you use external call send EncodeToST_IND 
        /// <summary>
        /// return value as string for network 
        /// </summary>
        internal static string EncodeXML(this object value, ValueDataType type)
        {
            try
            {
                // ToString is taken up front as the fallback text for integer tags; a null value
                // fails here, before the switch, and ends in the catch below.
                string sValue = value.ToString();

                switch (type)
                {
                    case ValueDataType.U32TIME_Y2000:
                    {
                        // A DateTime becomes seconds since 2000 through TimeConvertClass; any
                        // other object must be a boxed double, since the (double) unboxing cast
                        // throws InvalidCastException for a boxed int or uint.
                        if (value is DateTime)
                            return XmlConvert.ToString(
                                TimeConvertClass.ConvertTimeTo2000Sec((DateTime)value));
                        else
                            return XmlConvert.ToString((double)value);
                    }

                    case ValueDataType.B8:
                    case ValueDataType.S8:
                    case ValueDataType.U8:

                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                    case ValueDataType.S16:

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32MJK_SN:
                    case ValueDataType.S32:
                    case ValueDataType.F32:

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                    case ValueDataType.S64:
                    case ValueDataType.F64:
                    {
                        // Only double and float go through XmlConvert, so their text uses the
                        // invariant XML form: 1.5 becomes "1.5" even where the current culture
                        // writes "1,5", and infinity becomes "INF". Integer values of every width
                        // keep the ToString text taken above.
                        if (typeof(double) == value.GetType())
                            sValue = XmlConvert.ToString((double)value);
                        else if (typeof(float) == value.GetType())
                            sValue = XmlConvert.ToString((float)value);

                        return sValue;
                    }

                    case ValueDataType.U128:
                    {
                        // Hex is written without a prefix; for a positive value whose top bit is
                        // set .NET adds a leading zero, so 255 becomes "0FF", which DecodeXML's
                        // hex parse reads back as 255 rather than -1. Any runtime type other than
                        // BigInteger throws.
                        if (typeof(BigInteger) == value.GetType())
                            sValue = ((BigInteger)value).ToString("X");
                        else
                            throw new Exception(string.Format(
                                "{0} is not supported for U128 xml convert", value.GetType()));
                        return sValue;
                    }

                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                    {
                        // A DateTime becomes seconds since 1970; both 1970 tags take the same call
                        // here, with no TimeType argument, and any other object must be a boxed
                        // double.
                        if (value is DateTime)
                            return XmlConvert.ToString(
                                TimeConvertClass.ConvertTimeTo1970Sec((DateTime)value));
                        else
                            return XmlConvert.ToString((double)value);
                    }
                }

                // Text is trimmed and then passed through StripIllegalXMLChars; DecodeXML applies
                // ReinsetIllegalXMLChars for the reverse, but the trim is not undone, so "  ab "
                // comes back as "ab".
                if (type.IsText())
                {
                    return value.ToString().Trim().StripIllegalXMLChars();
                }

                // Tags that are neither in the switch nor text, such as the byte array tags, end
                // here and are rewrapped by the catch.
                throw new NotImplementedException(
                    "DataType '" + type + "' not recognized.");
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "EncodeXML()", "dataType = " + type + " Value is = " + value));
            }
        }

        // Can be called from internal only if you use external call RecivceToST_IND
        /// <summary>
        /// return object depends on type when compleet string value is send in .. 
        /// </summary>
        internal static object DecodeXML(this string valueInXml, ValueDataType type)
        {
            try
            {
                // XmlConvert parses the XSD lexical forms with invariant culture and throws on
                // text outside the target range, so "256" for U8 or "-1" for U32 fails and is
                // rewrapped in the catch.
                switch (type)
                {
                    case ValueDataType.U32TIME_Y2000:
                    {
                        // The text is a count of seconds since 2000, parsed as an unsigned 32-bit
                        // number and then turned into a DateTime, mirroring EncodeXML for the same
                        // tag.
                        return TimeConvertClass.Convert2000SecToTime(XmlConvert.ToUInt32(valueInXml));
                    }
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        return XmlConvert.ToByte(valueInXml);

                    case ValueDataType.S8:
                        return XmlConvert.ToSByte(valueInXml);

                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                        return XmlConvert.ToUInt16(valueInXml);

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32MJK_SN:
                        return XmlConvert.ToUInt32(valueInXml);

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        return XmlConvert.ToUInt64(valueInXml);

                    case ValueDataType.S16:
                        return XmlConvert.ToInt16(valueInXml);

                    case ValueDataType.S32:
                        return XmlConvert.ToInt32(valueInXml);

                    case ValueDataType.S64:
                        return XmlConvert.ToInt64(valueInXml);

                    case ValueDataType.F32:
                        return XmlConvert.ToSingle(valueInXml);

                    case ValueDataType.F64:
                        return XmlConvert.ToDouble(valueInXml);

                    case ValueDataType.U128:
                        // HexNumber treats the highest hex digit as a sign, so the text needs a
                        // leading 0 for large positive values: "0FF", as EncodeXML writes it,
                        // gives 255.
                        return BigInteger.Parse(valueInXml, NumberStyles.HexNumber);

                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                    {
                        // Both 1970 tags decode through the same call with no TimeType argument,
                        // mirroring EncodeXML.
                        return TimeConvertClass.Convert1970SecToTime(
                            XmlConvert.ToUInt32(valueInXml));
                    }
                }

                if (type.IsText())
                {
                    // Text is returned with the characters StripIllegalXMLChars replaced put back;
                    // no length check is made here.
                    return valueInXml.ReinsetIllegalXMLChars();
                }

                throw new NotImplementedException(
                    "DataType '" + type + "' not recognized.");
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "DecodeXML()", "dataType = " + type + " Value is = " + valueInXml));
            }
        }

        /// <summary>
        /// Applies a byte-order layout for both layout overloads: Normal returns the same array
        /// instance unchanged, SwapAll returns whatever DataUnionTools.Reverse gives for it, and
        /// any other LayoutType throws NotSupportedException, which the catch rewraps with the
        /// layout named.
        /// </summary>
        private static byte[] DoLayout(this byte[] bytes, LayoutType layout = LayoutType.Normal)
        {
            try
            {
                switch (layout)
                {
                    case LayoutType.Normal:
                        return bytes;

                    case LayoutType.SwapAll:
                        return DataUnionTools.Reverse(bytes);

                    default:
                        throw new NotSupportedException(
                            layout + " is not supported");
                }
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(), "DoLayout",
                    "layout = " + layout));
            }
        }

        /// <summary>
        /// Turns a value into device bytes for its tag. Numeric tags use BitConverter, so the byte
        /// order follows the machine (little-endian on x86 and x64), and text tags go to the string
        /// encoder that their predicate selects, each given Length(dataType) as its size. The
        /// optional delegate supplies an email character set name and is invoked only for the two
        /// email text kinds.
        /// </summary>
        internal static byte[] Encode(this object value, ValueDataType dataType,
            GetEmailCharacterSetToUse emailCharacterSet = null)
        {
            try
            {
                // A null value fails at once; the catch rewraps it with the tag.
                if (value == null)
                {
                    throw new Exception("Value is null");
                }

                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        // Both 8-bit tags first repair the runtime type, then widen to Int16, so
                        // the result has two bytes: byte 200 gives {200, 0} on a little-endian
                        // machine, and sbyte -1 gives {255, 255}.
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(byte));
                        return BitConverter.GetBytes((Int16)(byte)value);

                    case ValueDataType.S8:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(sbyte));
                        return BitConverter.GetBytes((Int16)(sbyte)value);

                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                        // There is no type repair for these tags: the unboxing cast needs a boxed
                        // UInt16 exactly, so a boxed int 5 throws InvalidCastException, which the
                        // catch rewraps.
                        return BitConverter.GetBytes((UInt16)value);

                    case ValueDataType.U32TIME_Y1970:
                    {
                        // A DateTime is converted to seconds since 1970 with the overload that
                        // takes no TimeType; a non-DateTime must already be a boxed UInt32.
                        if (value is DateTime)
                            return BitConverter.GetBytes(
                                TimeConvertClass.ConvertTimeTo1970Sec((DateTime)value));
                        else
                            return BitConverter.GetBytes((UInt32)value);
                    }

                    case ValueDataType.U32TIME_Y1970_UTC:
                    {
                        // Same as the tag above but passes TimeType.UTC, in step with Decode,
                        // which reads this tag back as UTC and then moves it to local time.
                        if (value is DateTime)
                            return BitConverter.GetBytes(
                                TimeConvertClass.ConvertTimeTo1970Sec((DateTime)value, TimeType.UTC));
                        else
                            return BitConverter.GetBytes((UInt32)value);
                    }

                    // A DateTime becomes seconds since 2000; a raw count must already be a boxed
                    // UInt32, because this tag has no type repair either.
                    case ValueDataType.U32TIME_Y2000:
                    {
                        //Bug 18879 if value is not converted with TimetoSer when searching with date is not working 

                        if (value is DateTime)
                            return BitConverter.GetBytes(
                                TimeConvertClass.ConvertTimeTo2000Sec((DateTime)value));
                        else
                            return BitConverter.GetBytes((UInt32)value);
                    }

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32MJK_SN:
                        // A mismatched value is reparsed through its string form, so a boxed int 7
                        // for U32 becomes UInt32 7 and gives {7, 0, 0, 0} on little-endian, while
                        // a boxed int -1 fails in the parse.
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(UInt32));
                        return BitConverter.GetBytes((UInt32)value);

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(UInt64));
                        return BitConverter.GetBytes((UInt64)value);

                    case ValueDataType.S16:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Int16));
                        return BitConverter.GetBytes((Int16)value);

                    case ValueDataType.S32:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Int32));
                        return BitConverter.GetBytes((Int32)value);

                    case ValueDataType.S64:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Int64));
                        return BitConverter.GetBytes((Int64)value);

                    case ValueDataType.F32:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Single));
                        return BitConverter.GetBytes((Single)value);

                    case ValueDataType.F64:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(Double));
                        return BitConverter.GetBytes((Double)value);

                    case ValueDataType.U128:
                        value = CorrectTypeIfNotTheSame(value, dataType, typeof(BigInteger));
                        // ToByteArray gives little-endian two's complement in the fewest bytes, so
                        // the length varies with the value: 255 gives {255, 0} and 1 gives {1},
                        // rather than the 16 bytes Length reports for U128.
                        return ((BigInteger)value).ToByteArray();

                    default:
                        // The text predicates are tested in this order and the first match wins,
                        // so a tag that matched two of them would take the earlier encoder.
                        if (dataType.IsText())
                        {
                            if (dataType.IsEmailText())
                            {
                                // Email text gets the delegate's character set name, or an empty
                                // string when no delegate was passed.
                                return StringEncoderEmail.Encode(
                                    value.ToString(), Length(dataType),
                                    emailCharacterSet == null ? "" : emailCharacterSet()
                                    );
                            }

                            if (dataType.IsSMSText())
                            {
                                return StringEncoderUnicode.Encode(
                                    value.ToString(), Length(dataType));
                            }

                            if (dataType.IsWindows1252Text())
                            {
                                return StringEncoder_W1252.Encode(
                                    value.ToString(), Length(dataType));
                            }

                            if (dataType.IsWindows1252TextRecipient())
                            {
                                // Recipient lists are normalised before encoding: quotes are
                                // removed, semicolons become commas, and the whole is wrapped in
                                // quotes. For example ' a;"b" ' trims to 'a;"b"', loses its quotes
                                // to 'a;b', becomes 'a,b' and is sent as '"a,b"'. Blank input
                                // stays empty and is encoded as such.
                                string recipientsText = value.ToString().Trim();
                                if (!string.IsNullOrEmpty(recipientsText))
                                {
                                    //Remove not allowed charter"
                                    if (recipientsText.Contains("\""))
                                    {
                                        recipientsText = recipientsText.Replace("\"", "");
                                    }
                                    //Remove not allowed charter;
                                    if (recipientsText.Contains(";"))
                                    {
                                        recipientsText = recipientsText.Replace(";", ",");
                                    }

                                    // Trimmed again because removing quotes can expose spaces, as
                                    // in '" x"'; the empty check after it stops a text made only
                                    // of quotes from becoming a bare pair of quotes.
                                    recipientsText = recipientsText.Trim();

                                    //Wrap all text in "
                                    if (!string.IsNullOrEmpty(recipientsText))
                                    {
                                        recipientsText = "\"" + recipientsText + "\"";
                                    }
                                }

                                return StringEncoder_W1252.Encode(
                                    recipientsText,
                                    Length(dataType));
                            }

                            if (dataType.IsEmailQuotedPrintableText())
                            {
                                // Quoted-printable email text takes the character set name in the
                                // same way as plain email text above.
                                return StringEncoderEmail_Q_Types.Encode(
                                    value.ToString(),
                                    Length(dataType),
                                    emailCharacterSet == null ? "" : emailCharacterSet());
                            }

                            // Any other text tag uses the plain StringEncoder with the tag's byte
                            // length.
                            return StringEncoder.Encode(value.ToString(), Length(dataType));
                        }

                        // Tags that are neither in the switch nor text end here, including the
                        // fixed byte array tags that Decode accepts.
                        throw new NotImplementedException(
                            "DataType '" + dataType + "' not recognized.");
                }
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "Encode", "dataType = " + dataType));
            }
        }

        /// <summary>
        /// Returns the value as it is when its runtime type equals typeUsedForCast. Otherwise it
        /// logs a warning and reparses value.ToString() with ToValue for the tag, so the result has
        /// whatever type ToValue gives for that tag. For F32 a boxed double 2.5 becomes "2.5" and
        /// then Single 2.5; a boxed int -1 for U32 becomes "-1", which throws OverflowException and
        /// is rewrapped.
        /// </summary>
        private static object CorrectTypeIfNotTheSame(object value, ValueDataType correctTypeTag, Type typeUsedForCast)
        {
            try
            {
                if (value.GetType() == typeUsedForCast)
                {
                    return value;
                }

                // The warning carries the value, its runtime type and the tag, built by
                // MakeCorrectTypeValueInfoText.
                AppConst.Logger.AddFuncLog(false, typeof(DeviceValueEncoder).ToString(), "CorrectTypeIfNotTheSame()",
                    "Warning! correction was needed. Is this a older setting else not okay? " +
                        MakeCorrectTypeValueInfoText(value, correctTypeTag, typeUsedForCast));

                return ToValue(value.ToString(),correctTypeTag);
            }
            catch (Exception e)
            {
                // The info text is built again inside the catch; that helper swallows its own
                // failures, so building it cannot replace the original error.
                string valueAndType = MakeCorrectTypeValueInfoText(value, correctTypeTag, typeUsedForCast);
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "CorrectTypeIfNotTheSame", valueAndType));
            }
        }

        /// <summary>
        /// Builds the value and type text for log and error messages; a null value gets its own
        /// text. Any failure is caught, so this method never throws.
        /// </summary>
        private static string MakeCorrectTypeValueInfoText(object value, ValueDataType correctTypeTag, Type typeUsedForCast)
        {
            string valueAndType = "";

            try
            {
                if (value == null)
                {
                    valueAndType += " Value= IS NULL and not possible to correct!";
                }
                else
                {
                    valueAndType += " Value=\"" + value + "\"";
                    valueAndType += " From Type=\"" + value.GetType() + "\"";
                }

                valueAndType += " To Type=\"" + correctTypeTag + "\"";
            }
            catch
            {
                // Covers a ToString override that throws: the text built before the failure is
                // kept and a marker is appended.
                valueAndType += " [Fail to get info ?] ";
            }

            return valueAndType;
        }

        /// <summary>
        /// Encodes through the first overload and only then applies the layout, the opposite order
        /// to the Decode layout overload, so a value encoded and decoded with the same layout
        /// reaches the plain Decode in the byte order the plain Encode produced.
        /// </summary>
        internal static byte[] Encode(this object value, ValueDataType dataType, LayoutType layout,
            GetEmailCharacterSetToUse emailCharacterSet = null)
        {
            try
            {
                byte[] encodedBytes = value.Encode(dataType, emailCharacterSet);

                // A null array from the encoder is passed through without any layout.
                if (encodedBytes == null) 
                    return encodedBytes;

                return encodedBytes.DoLayout(layout);
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "Encode", "dataType = " + dataType));
            }
        }

        /// <summary>
        /// Turns device bytes into a boxed value: numeric tags give the same types as Default, time
        /// tags give DateTime and the byte array tags give the array itself. Numeric tags read from
        /// index 0 with BitConverter in machine order, and bytes past the needed width are ignored,
        /// so a 4-byte array for U16 uses only its first two.
        /// </summary>
        internal static object Decode(this byte[] value, ValueDataType dataType,
            GetEmailCharacterSetToUse emailCharacterSet = null)
        {
            try
            {
                object newValue;

                if (value == null)
                {
                    throw new Exception("Value is null");
                }

                // An empty array fails here, before any reader could index into it.
                if (value.Count() == 0)
                {
                    throw new Exception("Value Has no values in array");
                }

                switch (dataType)
                {

                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        // Both 8-bit tags use only the first byte, so the two-byte arrays Encode
                        // makes for them decode back: {200, 0} gives 200.
                        newValue = value.First();
                        break;

                    case ValueDataType.S8:
                        // The cast keeps the bits in the default unchecked context: 0xFF gives -1
                        // and 0x80 gives -128.
                        newValue = (sbyte)value.First();
                        break;

                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                        newValue = BitConverter.ToUInt16(value, 0);
                        break;

                    case ValueDataType.U32TIME_Y1970:
                    {
                        newValue = TimeConvertClass.Convert1970SecToTime(
                            BitConverter.ToUInt32(value, 0));
                        break;
                    }

                    case ValueDataType.U32TIME_Y1970_UTC:
                    {
                        // The seconds are read as UTC and then moved to local time with
                        // ToLocalTime, so callers get a local DateTime for this tag, while the
                        // plain 1970 tag returns what Convert1970SecToTime gives with no TimeType.
                        DateTime utctime = TimeConvertClass.Convert1970SecToTime(
                            BitConverter.ToUInt32(value, 0), TimeType.UTC);
                        newValue = utctime.ToLocalTime();
                        break;
                    }
                    case ValueDataType.U32TIME_Y2000:
                        newValue = TimeConvertClass.Convert2000SecToTime(BitConverter.ToUInt32(value, 0));
                        break;

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32MJK_SN:
            
                        // BitConverter needs at least four bytes from index 0 here; a shorter
                        // array throws ArgumentException, which the catch rewraps.
                        newValue = BitConverter.ToUInt32(value, 0);
                        break;

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        newValue = BitConverter.ToUInt64(value, 0);
                        break;

                    case ValueDataType.S16:
                        newValue = BitConverter.ToInt16(value, 0);
                        break;

                    case ValueDataType.S32:
                        newValue = BitConverter.ToInt32(value, 0);
                        break;

                    case ValueDataType.S64:
                        newValue = BitConverter.ToInt64(value, 0);
                        break;

                    case ValueDataType.F32:
                        newValue = BitConverter.ToSingle(value, 0);
                        break;

                    case ValueDataType.F64:
                        newValue = BitConverter.ToDouble(value, 0);
                        break;

                    case ValueDataType.U128:
                        // A zero byte is appended because BigInteger reads the array as
                        // little-endian two's complement: {0xFF} alone would be -1, while {0xFF,
                        // 0x00} is 255, so U128 values always decode as non-negative.
                        newValue = new BigInteger(
                            value.Concat(new byte[] { 0 }).ToArray()
                            );
                        break;

                    //Well known byte array values!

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
                        // Fixed-size byte array tags return the same array reference, with no
                        // length check, so the caller holds the very array that was passed in.
                        newValue = value;
                        break;

                    default:
                    {
                        // The text predicates run in the same order as in Encode, so each text tag
                        // decodes with the counterpart of the encoder that produced it.
                        if (dataType.IsText())
                        {
                            if (dataType.IsEmailText())
                            {
                                newValue = StringEncoderEmail.Decode(
                                    value,Length(dataType),
                                    emailCharacterSet == null ? "" : emailCharacterSet());
                                break;
                            }

                            if (dataType.IsSMSText())
                            {
                                newValue = StringEncoderUnicode.Decode(
                                    value, Length(dataType));
                                break;
                            }

                            if (dataType.IsWindows1252Text())
                            {
                                newValue = StringEncoder_W1252.Decode(
                                    value, Length(dataType));
                                break;
                            }

                            if (dataType.IsWindows1252TextRecipient())
                            {
                                // Recipient text is cleaned the other way round from Encode:
                                // quotes, < and > are removed and commas become semicolons, so
                                // '"a,b"' decodes to 'a;b'. A null or empty result skips the
                                // cleanup.
                                String decodedText = StringEncoder_W1252.Decode(
                                    value, Length(dataType));

                                if (!string.IsNullOrEmpty(decodedText))
                                {
                                    //Remove any not allowed charter"
                                    if (decodedText.Contains("\""))
                                    {
                                        decodedText = decodedText.Replace("\"", "");
                                    }

                                    //Remove any not allowed charter<
                                    if (decodedText.Contains("<"))
                                    {
                                        decodedText = decodedText.Replace("<", "");
                                    }

                                    //Remove any not allowed charter>
                                    if (decodedText.Contains(">"))
                                    {
                                        decodedText = decodedText.Replace(">", "");
                                    }

                                    // Replace any , with ;
                                    if (decodedText.Contains(","))
                                    {
                                        decodedText = decodedText.Replace(",", ";");
                                    }
                                }

                                newValue = decodedText;
                                break;
                            }

                            if (dataType.IsEmailQuotedPrintableText())
                            {
                                newValue = StringEncoderEmail_Q_Types.Decode(
                                    value, Length(dataType),
                                    emailCharacterSet == null ? "" : emailCharacterSet());
                                break;
                            }

                            // Plain text is capped at the tag's byte length: for a tag with
                            // WLength 15 any array over 30 bytes throws. A shorter array is
                            // decoded at its own length, not padded to the maximum.
                            int length = Length(dataType);

                            if (value.Length > length)
                                throw new Exception(string.Format(
                                    "Size of text is {0} and more than max {1}", value.Length, length));
                            newValue = StringEncoder.Decode(value, value.Length);
                            break;
                        }
                        throw new NotImplementedException(
                            "DataType '" + dataType + "' not recognized.");
                    }
                }

                // The boxed result from whichever case ran; every path that reaches here has set
                // newValue.
                return newValue;
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "Decode", "dataType = " + dataType));
            }

        }

        /// <summary>
        /// Applies the layout first and then decodes, the opposite order to the Encode layout
        /// overload. With Normal the same array goes into Decode, so the byte array tags can hand
        /// back the caller's own instance.
        /// </summary>
        internal static object Decode(this byte[] value, ValueDataType dataType, LayoutType layout,
            GetEmailCharacterSetToUse emailCharacterSet = null)
        {
            try
            {
                value = value.DoLayout(layout);
                return value.Decode(dataType,emailCharacterSet);
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "Encode", "dataType = " + dataType));
            }
        }

        /// <summary>
        /// Change string to defined type
        /// </summary>
        /// <param name="value">(string)</param>
        internal static object ToValue(this string value, ValueDataType dataType)
        {
            try
            {
                if (value == null)
                {
                    throw new Exception("Value is null");
                }

                // Numeric tags parse with Convert, which uses the current culture: "1.5" for F64
                // gives 1.5 under an English culture, but where the comma is the decimal separator
                // the same text is read differently. Empty or non-numeric text throws
                // FormatException and out-of-range text throws OverflowException, both rewrapped.
                switch (dataType)
                {
                    case ValueDataType.B8:
                    case ValueDataType.U8:
                        // Text outside 0 to 255, such as "300", throws in the parse.
                        return Convert.ToByte(value);

                    case ValueDataType.S8:
                        // Text outside -128 to 127, such as "200", throws in the parse.
                        return Convert.ToSByte(value);

                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                        return Convert.ToUInt16(value);

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32MJK_SN:
                        return Convert.ToUInt32(value);

                    case ValueDataType.B64:
                    case ValueDataType.U64:
                        return Convert.ToUInt64(value);

                    case ValueDataType.S16:
                        return Convert.ToInt16(value);

                    case ValueDataType.S32:
                        return Convert.ToInt32(value);

                    case ValueDataType.S64:
                        return Convert.ToInt64(value);

                    case ValueDataType.F32:
                        return Convert.ToSingle(value);

                    case ValueDataType.F64:
                        return Convert.ToDouble(value);

                    case ValueDataType.U128:
                        // A leading 0 is prefixed so the hex text keeps a clear sign bit: "FF" is
                        // parsed as "0FF" and gives 255, not -1. The input is hex, as EncodeXML
                        // writes it, so "10" gives 16.
                        return BigInteger.Parse("0" + value, NumberStyles.HexNumber);

                    // All three time tags parse a date text with Convert.ToDateTime under the
                    // current culture; the new DateTime keeps the parsed ticks, so the wall-clock
                    // time is not shifted and only its Kind changes.
                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                    case ValueDataType.U32TIME_Y2000:
                        // Set kind to local time for non-string types (Inspection Bug 15512 and 16156)
                        return new DateTime(Convert.ToDateTime(value).Ticks, DateTimeKind.Local);
                }

                if (dataType.IsText())
                {
                    // Text is returned just as given, with no trimming and no length check against
                    // the tag.
                    return value;
                }

                throw new NotImplementedException(
                    "DataType '" + dataType + "' not recognized.");
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(),
                    "ToValue()", "dataType = " + dataType));
            }
        }

        /// <summary>
        /// give byteLength depends in type
        /// </summary>
        /// <param name="DataType">varaible type</param>
        /// <returns> (DataType's length) * 2 </returns>
        internal static int Length(this ValueDataType DataType)
        {
            try
            {
                // This is the byte length on the device: 1 byte for the 8-bit and Bool types,
                // otherwise twice WLength. U32 has 2 words and gives 4 bytes, STR30 has 15 words
                // and gives 30 bytes, and STR240 gives 240 bytes. Types that WLength does not list
                // throw.
                switch (DataType)
                {
                    // _Empty is zero here and in WLength, so an empty tag takes no bytes.
                    case ValueDataType._Empty:
                        return 0;

                    case ValueDataType.B8:
                    case ValueDataType.S8:
                    case ValueDataType.U8:
                    case ValueDataType.Bool:
                        return 1;

                    default:
                        // The shift doubles the word count; a throw from WLength for an unlisted
                        // tag is rewrapped in WLength's catch and again in this one.
                        return WLength(DataType) << 1;
                }
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(), "Length"));
            }
        }

        /// <summary>
        /// Gives a tag's size in words, where Length counts two bytes per word. Tags up to 16 bits
        /// take one word, the 32-bit and time-in-seconds tags two, the 64-bit tags four and U128
        /// eight, while byte arrays and strings take half their byte count: Array250B is 125 words
        /// and STR30 is 15.
        /// </summary>
        internal static int WLength(this ValueDataType DataType)
        {
            try
            {
                switch (DataType)
                {
                    case ValueDataType._Empty:
                        return 0;
                    // The 8-bit and Bool tags count as a whole word here, although Length gives
                    // them a single byte.
                    case ValueDataType.B8:
                    case ValueDataType.S8:
                    case ValueDataType.U8:
                    case ValueDataType.Bool:
                    
                    case ValueDataType.U16:
                    case ValueDataType.U16MJK_SN:
                    case ValueDataType.B16:
                    case ValueDataType.S16:
                    case ValueDataType.U16TEXTID:
                    case ValueDataType.U16UNIT:
                    case ValueDataType.U16UNITGROUP:
                        return 1;

                    case ValueDataType.B32:
                    case ValueDataType.U32:
                    case ValueDataType.U32MJK_SN:
                    case ValueDataType.S32:
                    case ValueDataType.F32:
                    case ValueDataType.U32TIME_Y2000:
                    case ValueDataType.U32TIME_Y1970:
                    case ValueDataType.U32TIME_Y1970_UTC:
                        return 2;

                    // Both time text tags take six words, which Length turns into 12 bytes.
                    case ValueDataType.TIME_ASCII_12B:
                    case ValueDataType.TIME_ymdhms:
                        return 6;


                    case ValueDataType.B64:
                    case ValueDataType.U64:
                    case ValueDataType.S64:
                    case ValueDataType.F64:
                        return 4;

                    case ValueDataType.U128:
                        return 8;

                    //Well known byte array values!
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

                    case ValueDataType.STR34E:
                        return 17;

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

                    // Tags not listed throw, so Length and StringLength fail for them as well.
                    default:
                        throw new Exception(
                            "No known length for tag = " + DataType);
                }
            }
            catch (Exception e)
            {
                throw new Exception(
                    LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(), "WLength"));
            }
        }

        /// <summary>
        /// give number of chars "length" depends in type
        /// </summary>
        /// <param name="DataType">varaible type</param>
        /// <returns></returns>
        internal static int StringLength(this ValueDataType DataType)
        {
            try
            {
                // For SMS text the character count is half the byte length, so a tag of 30 bytes
                // holds 15 characters; every other tag holds one character per byte.
                if (DataType.IsSMSText())
                {
                    return Length(DataType) / 2;
                }

                return Length(DataType);
            }
            catch (Exception e)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(e, typeof(DeviceValueEncoder).ToString(), "StringLength"));
            }
        }
    }
}
