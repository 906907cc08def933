/*
 * Turns raw device values into readable text using a list of translation entries. A
 * ValueTranslateClass holds the entries and a mode that decides how they are read: as exact
 * numbers or inclusive ranges, as bit numbers tested inside a mask, or as exact string keys. Each
 * ValueTranslateInfoClass entry matches an incoming value and renders its text, filling in a
 * number or letter placeholder when it covers a range. VTInfoInit gives short factory methods for
 * building entries. GetTranslations flattens the entries into ValueClass value/text pairs, one per
 * concrete value, so they can be listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALTELIO.Base;
using JALTELIO.Device.Value;

namespace JALTELIO.Device
{
    /// <summary>
    /// Pairs a set of device value IDs with translation entries; the IDs are only checked for null
    /// here and gate every translation.
    /// </summary>
    public class ValueTranslateClass
    {
        /// <summary>
        /// AsValue matches entries by number or range, AsBitNo reads each entry's Value as a bit
        /// number within the value, and AsString matches entries by their ValueString.
        /// </summary>
        public enum ValueType
        {
            AsValue,
            AsBitNo,
            AsString
        }
        public ValueType Type { get; private set; }
        /// <summary>
        /// When null, every DataTransValue overload skips translation and echoes the value (or
        /// throws, for the bit overload).
        /// </summary>
        public DeviceValueID[] Tags { get; set; }
        /// <summary>
        /// Entries are searched in array order and the first match wins, so overlapping ranges
        /// resolve to the earliest entry.
        /// </summary>
        public ValueTranslateInfoClass[] Datas { get; private set; }
        public ValueTranslateClass(DeviceValueID[] tags, ValueType type, ValueTranslateInfoClass[] datas)
        {
            Type = type;
            Tags = tags;
            Datas = datas;
        }

        /// <summary>
        /// String-keyed entries show up here as -1; reading this (or the two projections below)
        /// with Datas null throws.
        /// </summary>
        public long[] Values
        {
            get
            {
                return (from value in Datas
                        select value.Value).ToArray();
            }
        }
        /// <summary>
        /// Gives each entry's key as text, whether it is a string key or a number.
        /// </summary>
        public string[] ValueStrings
        {
            get
            {
                return (from value in Datas
                        select value.IsValueAString() ? value.ValueString : value.Value.ToString()).ToArray();
            }
        }
        public string[] ValuesTxt
        {
            get
            {
                return (from value in Datas
                        select value.Txt).ToArray();
            }
        }
        /// <summary>
        /// Returns true for the parameterless constructor, whose tags and entries are both null.
        /// </summary>
        public bool IsEmpty()
        {
            return Tags == null || Datas == null;
        }
        public ValueTranslateClass() : this(null, ValueType.AsValue, null) { }
        public ValueTranslateClass(DeviceValueID tags, ValueType type, params ValueTranslateInfoClass[] datas) : 
            this(new DeviceValueID[] { tags }, type, datas) { }
        public ValueTranslateClass(DeviceValueID tag, long[] value, string[] valueTxt)
            : this(new DeviceValueID[] { tag }, value, valueTxt) { }

        /// <summary>
        /// Pairs value[i] with valueTxt[i], so valueTxt must be at least as long as value; a
        /// shorter array throws IndexOutOfRangeException.
        /// </summary>
        public ValueTranslateClass(DeviceValueID[] tags, long[] value, string[] valueTxt)
        {
            List<ValueTranslateInfoClass> data = new List<ValueTranslateInfoClass>();
            for (long i = 0; i < value.Length; i++)
            {
                data.Add(VTInfoInit.SetValue(value[i], valueTxt[i]));
            }
            Tags = tags;
            Type = ValueType.AsValue;
            Datas = data.ToArray();
        }
        public ValueTranslateClass(DeviceValueID tag, UnitIDType[] unitIDTypes)
            : this(new DeviceValueID[] { tag }, unitIDTypes) { }
        /// <summary>
        /// Builds one exact-value entry per unit ID, with the enum's numeric value as key and
        /// UnitClass.UnitIDTxt as text.
        /// </summary>
        public ValueTranslateClass(DeviceValueID[] tags, UnitIDType[] unitIDTypes)
        {
            List<ValueTranslateInfoClass> data = new List<ValueTranslateInfoClass>();
            foreach(var c in unitIDTypes)
            {
                data.Add(VTInfoInit.SetValue((long)c, UnitClass.UnitIDTxt(c)));
            }
            Tags = tags;
            Type = ValueType.AsValue;
            Datas = data.ToArray();
        }

      
        /// <summary>
        /// Returns one string in AsValue mode but several in AsBitNo mode; with onlyActive set, the
        /// bit list keeps only bits that are set.
        /// </summary>
        public string[] DataTransValue(long value, bool onlyActive=false)
        {
            try
            {
                // With Tags null, or AsString mode, or no matching entry, control falls through to
                // returning the plain number.
                if (Tags != null)
                {
                    switch (Type)
                    {
                        case ValueType.AsValue:
                            // Example: entry 10..20 with text "Input {-1}" and value 12 gives
                            // "Input 3".
                            foreach (var info in Datas)
                            {
                                if(info.IsAnOkayTranslation(value))
                                {
                                    return new string[] { info.ToString(value) };
                                }
                            }
                            break;
                        case ValueType.AsBitNo:
                            List<string> data = new List<string>();
                            // The first element of the bit-mode result is the whole value in
                            // binary, followed by NumberConvert.ValueInputAsBinaryEndTag.
                            string bin = NumberConvert.ToUnsignedBin((ulong)value, false, false);
                            data.Add(bin + " " + NumberConvert.ValueInputAsBinaryEndTag);
                            foreach (var item in Datas)
                            {
                                
                                // Each entry's Value is a bit number; the AND against the mask
                                // from Shift_1_Left decides whether that bit is set.
                                bool isBitSet = ((ulong)value & NumberConvert.Shift_1_Left((int)item.Value)) != 0;
                                if(!onlyActive || isBitSet == true)
                                data.Add(DataTransValue(isBitSet, item.Value));

                            }
                            return data.ToArray();

                    }
                }
            }
            catch
            {
                // Any exception, such as a null Datas, turns into "?(value)" rather than reaching
                // the caller.
                return new string[] { "?(" + value.ToString() + ")" };
            }
            return new string[] { value.ToString() };
        }
        /// <summary>
        /// Only AsValue mode can return an entry; every other mode, a null Tags, no match or an
        /// exception gives null.
        /// </summary>
        internal ValueTranslateInfoClass GetValueTransInfo(long value)
        {
            try
            {
                if (Tags != null)
                {
                    switch (Type)
                    {
                        case ValueType.AsValue:
                            foreach (var data in Datas)
                            {
                                if(data.IsAnOkayTranslation(value))
                                {
                                    return data;
                                }
                            }
                            break;
                    }
                }
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// AsString mode returns the matched entry's Txt, or the input unchanged when nothing
        /// matches.
        /// </summary>
        public string[] DataTransValue(string value)
        {
            try
            {
                if (Tags != null)
                {
                    switch (Type)
                    {
                        case ValueType.AsString:
                            foreach (var data in Datas)
                            {
                                if (data.IsAnOkayTranslation(value))
                                {
                                    return new string[] { data.ToString(value) };
                                }
                            }
                            break;
                        default:
                            // Other modes parse the text as a long and use the numeric overload; a
                            // parse failure lands in the catch and yields "?(value)".
                            return DataTransValue(long.Parse(value));
                    }
                }
            }
            catch
            {
                return new string[] { "?(" + value.ToString() + ")" };
            }
            return new string[] { value.ToString() };
        }
        /// <summary>
        /// Example: BitNo 3, value false, and an entry with Value 3 and Txt "Ready" gives
        /// "Bit3=False (True = Ready)".
        /// </summary>
        public string DataTransValue(bool value, long BitNo)
        {
            try
            {
                if (Tags != null)
                {
                    switch (Type)
                    {
                        case ValueType.AsBitNo:
                            foreach (var data in Datas)
                            {
                                if (BitNo == data.Value)
                                {
                                    // Argument {2} is the constant true, so the bracket always
                                    // names the set state, whatever value is passed.
                                    return string.Format("Bit{0}={1} ({2} = {3})", BitNo, value, true, data.Txt); 
                                }
                            }
                            return string.Format("Bit{0}={1}", BitNo, value);
                        default:
                            // This exception is swallowed by the empty catch, so non-bit modes and
                            // a null Tags all end in the generic exception below.
                            throw new NotSupportedException("Translation to bit is not supported for " + Type.ToString());
                    }
                }
            }
            catch
            {
            }
            throw new Exception("Translation to bit error for "+value.ToString() + " bit number " + BitNo.ToString());
        }

        /// <summary>
        /// A flat value/text pair for listing; the string constructor marks a string key by setting
        /// Value to -1.
        /// </summary>
        public class ValueClass
        {
            public string ValueString { get; set; }
            public long Value { get; set; }
            
            public string Txt { get; set; }
            public ValueClass(long value, string txt)
            {
                this.ValueString = null;
                this.Value = value;
                Txt = txt;
            }
            public ValueClass(string value, string txt)
            {
                this.ValueString = value;
                this.Value = -1;
                Txt = txt;
            }

            public override string ToString()
            {
                return Txt;
            }
            public bool IsValueAString()
            {
                return ValueString != null;
            }
            public bool IsValueAValue()
            {
                return !IsValueAString();
            }
            public string ValueToString()
            {
                if(IsValueAString())
                {
                    return ValueString;
                }
                return Value.ToString();
            }

        }
        /// <summary>
        /// Returns null when Datas is null; any failure, including DataTransValue(bool, long)
        /// throwing, is rethrown with this object's text and method name.
        /// </summary>
        public ValueClass[] GetTranslations()
        {
            try
            {
                List<ValueClass> data = new List<ValueClass>();
                if (Datas != null)
                {
                    foreach (var item in Datas)
                    {
                        if(Type==ValueType.AsBitNo)
                        {
                            // Bit mode lists the mask value for the bit, e.g. bit 2 gives 4, with
                            // its set-state text.
                            long value = (long)NumberConvert.Shift_1_Left((int)item.Value);
                            data.Add(new ValueClass(value, DataTransValue(true, item.Value)));
                        }
                        else
                        {
                            // A range entry expands into one pair per integer from Value to
                            // ValueEnd inclusive, each rendered with its own placeholder value.
                            if (item.IsATranslationRange())
                            {
                                for (long i = item.Value; i <= item.ValueEnd; i++)
                                {
                                    data.Add(new ValueClass(i, item.ToString(i)));
                                }
                            }
                            else if (Type == ValueType.AsString)
                            {
                                data.Add(new ValueClass(item.ValueString, item.Txt));
                            }
                            else
                            {
                                data.Add(new ValueClass(item.Value, item.Txt));
                            }
                        }                        
                    }
                    // Bit mode adds a final 0 entry so the list also covers the state where no bit
                    // is set.
                    if (Type == ValueType.AsBitNo)
                    {
                        data.Add(new ValueClass(0, "All bits off"));
                    }
                    return data.ToArray();
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(ex,ToString(),"GetTranslations()"));
            }
        }
    }

    /// <summary>
    /// One translation rule: a string key when ValueString is non-null, otherwise a number, or an
    /// inclusive range when ValueEnd is above -1.
    /// </summary>
    public class ValueTranslateInfoClass
    {

        public SoftwareRange[] Supports { get; private set; }
        public string ValueString { get; private set; }
        public long Value { get; private set; }
        /// <summary>
        /// -1 marks a single value; any value above -1 makes the entry a range from Value to
        /// ValueEnd.
        /// </summary>
        public long ValueEnd { get; private set; }

        public string Txt { get; private set; }

        /// <summary>
        /// ValueEnd stays at its default 0, so this entry counts as the range 0..0.
        /// </summary>
        public ValueTranslateInfoClass()
        {
            Value = 0;
            Txt = "";
        }
        public bool IsValueAString()
        {
            return ValueString != null;
        }
        public bool IsValueAValue()
        {
            return !IsValueAString();
        }
        protected ValueTranslateInfoClass(long valueStart, long valueEnd, string valueString, string text, SoftwareRange[] supports)
        {
            this.ValueString = valueString;
            this.Value = valueStart;
            this.ValueEnd = valueEnd;
            this.Txt = text;
            this.Supports = supports;
        }

        public ValueTranslateInfoClass(long valueStart, long valueEnd, string text, SoftwareRange[] supports) :
            this(valueStart, valueEnd, null, text, supports) { }
        public ValueTranslateInfoClass(long value, string text, SoftwareRange[] supports) :
            this(value, -1, text, supports) { }

        public ValueTranslateInfoClass(string valueAsString, string text, SoftwareRange[] supports) :
             this(-1, -1, valueAsString, text, supports) { }

        public bool IsATranslationRange()
        {
            return ValueEnd > -1;
        }
        /// <summary>
        /// String-keyed entries never match a number; numbers match a range inclusively, e.g.
        /// 10..20 accepts 10, 15 and 20.
        /// </summary>
        public bool IsAnOkayTranslation(long valueToTrans)
        {
            
            if (IsValueAValue())
            {
                if (ValueEnd > -1)
                {
                    return valueToTrans >= Value && valueToTrans <= ValueEnd;
                }
                return valueToTrans == Value;
            }
            return false;
        }
        public bool IsAnOkayTranslation(string valueToTrans)
        {
            return IsValueAString() && valueToTrans == ValueString;
        }
        /// <summary>
        /// Only ranges get placeholders filled; a single value (valueEnd -1) returns the text as
        /// given.
        /// </summary>
        public static string ConvertToString(long valueStart, long valueEnd, string valueInfoText, long valueToTrans)
        {
            if (valueEnd > -1)
            {
                string str = "{x}";
                string trans, trans_minus, trans_alfaNum, trans_minus_alfaNum;
                // For each offset i from 0 to 125 it checks "{i}", "{-i}", a letter form "{c}"
                // with c = (char)(65+i), and "{-c}"; the first one found is replaced everywhere
                // and the rest are left.
                for (long i = 0; i <= 125; i++)
                {
                    trans = str.Replace("x", (i).ToString());
                    trans_alfaNum = str.Replace("x", ((char)(65 + i)).ToString());
                    trans_minus = trans.Replace("{", "{-");
                    trans_minus_alfaNum = trans_alfaNum.Replace("{", "{-");

                    if (valueInfoText.Contains(trans))
                    {
                        // "{i}" gives the value plus i: "Port {1}" with value 7 gives "Port 8".
                        return valueInfoText.Replace(trans, Convert.ToString(valueToTrans + i));
                    }
                    else if (valueInfoText.Contains(trans_minus))
                    {
                        // "{-i}" counts from the range start: start 10, value 12, "{-1}" gives 3.
                        return valueInfoText.Replace(trans_minus, Convert.ToString((valueToTrans - valueStart) + i));
                    }
                    else if (valueInfoText.Contains(trans_alfaNum))
                    {
                        // The letter form gives 'A' plus value mod 26 plus i: "{A}" with value 2
                        // gives "C".
                        return valueInfoText.Replace(trans_alfaNum, ((char)((ushort)(65 + (valueToTrans) % 26) + (long)i)).ToString());
                    }
                    else if (valueInfoText.Contains(trans_minus_alfaNum))
                    {
                        return valueInfoText.Replace(trans_minus_alfaNum, ((char)((ushort)(65 + ((valueToTrans - valueStart) % 26)) + (long)i)).ToString());
                    }
                }

            }
            return valueInfoText;
        }
        /// <summary>
        /// Renders with this entry's own range, so a single-value entry returns Txt unchanged.
        /// </summary>
        public string ToString(long valueToTrans)
        {
            return ConvertToString(Value, ValueEnd, Txt, valueToTrans);
        }
        /// <summary>
        /// Returns Txt on an exact key match, otherwise echoes the input.
        /// </summary>
        public string ToString(string valueToTrans)
        {
            
            if (IsValueAString() && valueToTrans == ValueString)
            {
                return Txt;
            }
            return valueToTrans;
        }
        public override string ToString()
        {
            if(IsValueAValue())
            {
                // A range entry renders with its start value as the placeholder input.
                return ToString(Value);
            }
            else
            {
                return ToString(ValueString);
            }
        }
    }

    /// <summary>
    /// Factory helpers; the overloads without a supports array pass null.
    /// </summary>
    public static class VTInfoInit
    {
        /// <summary>
        /// Makes one exact-value entry per number from numberStart to numberEnd inclusive, keyed as
        /// number&lt;&lt;16 | type with the number in the upper half, and the text filled in now
        /// using the number range.
        /// </summary>
        public static List<ValueTranslateInfoClass> SetSignalTypeAsU32(ushort numberStart, ushort numberEnd, ushort type, string text, SoftwareRange[] supports)
        {
            var list = new List<ValueTranslateInfoClass>();
            for (; numberStart <= numberEnd; numberStart++)
            {
                string translation = ValueTranslateInfoClass.ConvertToString(numberStart, numberEnd, text, numberStart);
                // Example: numbers 1..3, type 5 and text "Ch {0}" give keys 0x10005, 0x20005 and
                // 0x30005 with texts "Ch 1", "Ch 2" and "Ch 3".
                list.Add(new ValueTranslateInfoClass(numberStart << 16 | type, translation, supports));
            }
            return list;
        }
        public static List<ValueTranslateInfoClass> SetSignalTypeAsU32(ushort numberStart, ushort numberEnd,
            ushort type, string text)
        {

            return SetSignalTypeAsU32(numberStart, numberEnd, type, text, null);
        }
        /// <summary>
        /// valueEnd must be above -1 for the entry to act as a range.
        /// </summary>
        public static ValueTranslateInfoClass SetRange(long valueStart, long valueEnd, string text, SoftwareRange[] supports)
        {
            return new ValueTranslateInfoClass(valueStart, valueEnd, text, supports);
        }
        public static ValueTranslateInfoClass SetRange(long valueStart, long valueEnd, string text)
        {
            return new ValueTranslateInfoClass(valueStart, valueEnd, text, null);
        }
        public static ValueTranslateInfoClass SetValue(long value, string text)
        {
            return new ValueTranslateInfoClass(value, text, null);
        }
        public static ValueTranslateInfoClass SetValue(long value, string text, SoftwareRange[] supports)
        {
            return new ValueTranslateInfoClass(value, text, supports);
        }
        public static ValueTranslateInfoClass SetValue(string valueString, string text)
        {
            return new ValueTranslateInfoClass(valueString, text, null);
        }
        public static ValueTranslateInfoClass SetString(string valueString, string text, SoftwareRange[] supports)
        {
            return new ValueTranslateInfoClass(valueString, text, supports);
        }
    }
}
