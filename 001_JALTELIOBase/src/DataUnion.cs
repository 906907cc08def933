/*
 * Converts between times, second counts and display text, and between numbers and their raw bytes
 * in chosen orders. TimeConvertClass turns second, minute and hour counts into hh:mm:ss text with
 * an optional day prefix, and converts DateTime to and from whole seconds since the start of 1970
 * or 2000. DataUnion overlays 8- to 64-bit integer and floating views on the same eight bytes.
 * PutByteArray fills it from received bytes, and the GetByteArray overloads produce bytes for
 * sending, each applying a DataByteLayoutType reorder. Being a struct, methods returning this hand
 * back a copy while the changes stay in the variable they were called on.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace JALTELIO.Base
{

    public static class TimeConvertClass
    {

        /// <summary>
        /// Gives bracketed text of the form [YYYYMMDD-HHMMSS] in the value's own kind with no
        /// time-zone conversion; the year is not padded, unlike ToLocalDateTimeString.
        /// </summary>
        public static string ToFileTimeTxt(this DateTime time) => @"[" + time.Year + time.Month.ToString("00") + time.Day.ToString("00") + "-" + time.Hour.ToString("00") + time.Minute.ToString("00") + time.Second.ToString("00") + "]";

        public static TimeSpan ConvertTimeSpan(this UInt32 timeSec)
        {
            // Splits seconds into hours, minutes and seconds, e.g. 3725 gives 1:02:05. Hours above
            // 23 are carried into days by TimeSpan, so 90000 gives 1 day 1 hour.
            return new TimeSpan((int)(timeSec / 3600), (int)((timeSec % 3600) / 60), (int)(timeSec % 60));
        }

        public static string ConvertSecondsToTimeSpanTxt(this int timeSec)
        {
            // The sign is written once in front and the magnitude goes through the UInt32
            // overload, e.g. -3725 gives "-01:02:05"; int.MinValue makes Math.Abs throw
            // OverflowException.
            return (timeSec >= 0 ? "" : "-") + ((UInt32)Math.Abs(timeSec)).ConvertSecondsToTimeSpanTxt();
        }

        public static string ConvertToTimeSpanTxt(this TimeSpan time)
        {
            // Days appear only when positive: 90000 seconds shows as "1 day 01:00:00" and 180000
            // as "2 days 02:00:00".
            if (time.Days > 0)
            {
                return $"{(time.Days > 1 ? $"{time.Days} days" : "1 day")} " + time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
            }
            return time.Hours.ToString("00") + ":" + time.Minutes.ToString("00") + ":" + time.Seconds.ToString("00");
        }

        public static string ConvertSecondsToTimeSpanTxt(this UInt32 timeSec)
        {
            return new TimeSpan((int)(timeSec / 3600), (int)((timeSec % 3600) / 60), (int)(timeSec % 60)).ConvertToTimeSpanTxt();
        }

        public static string ConvertSecondsToTimeSpanTxt(this Int16 timeSec)
        {
            // Widens to int so a negative value keeps its sign through the int overload.
            return ((int)timeSec).ConvertSecondsToTimeSpanTxt();
        }

        public static string ConvertSecondsToTimeSpanTxt(this UInt16 timeSec)
        {
            return ((UInt32)timeSec).ConvertSecondsToTimeSpanTxt();
        }

        public static string ConvertMinuteToTimeSpanTxt(this Int16 timeMin)
        {
            // Int16 times 60 is computed as int, so the signed overload is used and a negative
            // count keeps its sign; the largest Int16 fits without overflow.
            return (timeMin * 60).ConvertSecondsToTimeSpanTxt();
        }

        public static string ConvertMinuteToTimeSpanTxt(this UInt16 timeMin)
        {
            // Multiplying by 60U makes the product unsigned and selects the UInt32 overload.
            return (timeMin * 60U).ConvertSecondsToTimeSpanTxt();
        }

        public static string ConvertHourToTimeSpanTxt(this Int16 timeHour)
        {
            return (timeHour * 3600).ConvertSecondsToTimeSpanTxt();
        }

        public static string ConvertHourToTimeSpanTxt(this UInt16 timeHour)
        {
            return (timeHour * 3600U).ConvertSecondsToTimeSpanTxt();
        }

        public static DateTime Convert1970SecToTime(this UInt32 timeSec1970, TimeType timetype = TimeType.UTC)
        {
            // The seconds are added to midnight at the start of 1970, tagged Local or Utc, so the
            // result's Kind follows timetype and no zone conversion happens.
            return timetype == TimeType.Local ? new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local).AddSeconds(timeSec1970) : new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timeSec1970);
        }

        public static UInt32 ConvertTimeTo1970Sec(this DateTime time, TimeType timetype = TimeType.UTC)
        {
            // Local mode subtracts the value as it stands from a local epoch; UTC mode first calls
            // ToUniversalTime, which treats an Unspecified kind as local. Convert.ToUInt32 rounds
            // to the nearest whole second and throws OverflowException for times before the epoch
            // or beyond the UInt32 range.
            return Convert.ToUInt32((timetype == TimeType.Local ? time - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local) : time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
        }

        public static DateTime Convert2000SecToTime(this UInt32 timeSec2000)
        {
            // Always returns a Utc-kind value; there is no Local option here, unlike
            // ConvertTimeTo2000Sec.
            return new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timeSec2000);
        }

        public static UInt32 ConvertTimeTo2000Sec(this DateTime time, TimeType timetype = TimeType.UTC)
        {
            return Convert.ToUInt32((timetype == TimeType.Local ? time - new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Local) : time.ToUniversalTime() - new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
        }

        public static string ToLocalDateTimeString(this DateTime time)
        {
            // Utc values are shifted to local time, while Local and Unspecified values are printed
            // as they are, as YYYY/MM/DD HH:MM:SS.
            var tim = time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time;
            return tim.Year.ToString().PadLeft(4, '0') + "/" + tim.Month.ToString().PadLeft(2, '0') + "/" + tim.Day.ToString().PadLeft(2, '0') + " " + tim.Hour.ToString().PadLeft(2, '0') + ":" + tim.Minute.ToString().PadLeft(2, '0') + ":" + tim.Second.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Evaluated once when the class is first used: it formats 13:00 with the current culture's
        /// long time pattern and checks for "pm". Later culture changes are not reflected, and
        /// designators without those letters read as false.
        /// </summary>
        public static readonly bool IsLocalHourFormatAM_PM = new DateTime(2000, 1, 1, 13, 0, 0).ToLongTimeString().ToLower().Contains("pm");

    }

    public static class DataUnionTools
    {
        public static byte[] Reverse(this byte[] data)
        {
            // Reverses the caller's array in place and returns that same instance, not a copy.
            Array.Reverse(data);
            return data;
        }
    }

    /// <summary>
    /// All fields below share the same eight bytes. Which byte is the low-order byte of a
    /// multi-byte view depends on the machine's byte order, with bData least significant on a
    /// little-endian machine.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]

    public struct DataUnion
    {
        /// <summary>
        /// Byte reorders applied on input and output: SwapAll reverses the whole array and
        /// SwapWords exchanges the two 16-bit halves of a 4-byte value.
        /// </summary>
        public enum DataByteLayoutType
        {
            Normal,
            SwapAll,
            SwapWords,
            BA_DC       //--0 1 2 3 -> 1 0 3 2, the two bytes of each 16 bit word swapped
        }
        [FieldOffset(0)]
        private byte bData;
        [FieldOffset(1)]
        private byte bData1;
        [FieldOffset(2)]
        private byte bData2;
        [FieldOffset(3)]
        private byte bData3;
        [FieldOffset(4)]
        private byte bData4;
        [FieldOffset(5)]
        private byte bData5;
        [FieldOffset(6)]
        private byte bData6;
        [FieldOffset(7)]
        private byte bData7;
        [FieldOffset(0)]
        private UInt16 u16Data;
        [FieldOffset(2)]
        private UInt16 u16Data1;
        [FieldOffset(4)]
        private UInt16 u16Data2;
        [FieldOffset(6)]
        private UInt16 u16Data3;
        [FieldOffset(0)]
        private Int16 s16Data;
        [FieldOffset(2)]
        private Int16 s16Data1;
        [FieldOffset(4)]
        private Int16 s16Data2;
        [FieldOffset(6)]
        private Int16 s16Data3;
        [FieldOffset(0)]
        private UInt32 u32Data;
        [FieldOffset(4)]
        private UInt32 u32Data1;
        [FieldOffset(0)]
        private Int32 s32Data;
        [FieldOffset(4)]
        private Int32 s32Data1;
        [FieldOffset(0)]
        private float f32Data;
        [FieldOffset(4)]
        private float f32Data1;
        [FieldOffset(0)]
        private UInt64 u64Data;
        [FieldOffset(0)]
        private Int64 s64Data;
        [FieldOffset(0)]
        private double f64Data;

        public UInt32 Conv32BitToLowAdrHighValue(UInt32 input)
        {
            // Rotates by 16 bits so the two 16-bit halves trade places, e.g. 0x11223344 becomes
            // 0x33441122.
            UInt32 highPart = input >> 16;
            UInt32 lowPart = (input << 16);
            return highPart | lowPart;
        }

        public DataUnion PutByteArray(byte[] bInputArray, DataByteLayoutType byteType)
        {
            // SwapAll and BA_DC reorder the caller's array in place before it is read.
            if (byteType == DataByteLayoutType.SwapAll && bInputArray != null) Array.Reverse(bInputArray);
            if (byteType == DataByteLayoutType.BA_DC) bInputArray.SwapByteInWord();
            // Null or empty input zeroes all eight bytes. Otherwise only as many bytes as the
            // array holds are written, up to eight, and the rest keep their earlier values, so a
            // 2-byte input after a 4-byte value leaves bytes 2 and 3 from before.
            if (bInputArray == null || bInputArray.Length == 0)
            {
                u64Data = 0;
                return this;
            }
            // E.g. SwapAll on 01 02 03 04 stores 04 03 02 01, which reads as U32Data 0x01020304 on
            // a little-endian machine, so big-endian input decodes correctly there.
            bData = bInputArray[0];
            if (bInputArray.Length == 1) return this;
            bData1 = bInputArray[1];
            if (bInputArray.Length == 2) return this;
            bData2 = bInputArray[2];
            if (bInputArray.Length == 3)
            {
                // SwapWords is carried out only for exactly four bytes: lengths 3, 5, 6, 7 and 8
                // or more throw, while 1 or 2 bytes return without any swap.
                if (byteType == DataByteLayoutType.SwapWords) { throw new Exception("SwapWords Not Supported!"); }
                else return this;
            }
            bData3 = bInputArray[3];
            if (bInputArray.Length == 4)
            {
                // Rotating the 32-bit view turns bytes a b c d into c d a b.
                if (byteType == DataByteLayoutType.SwapWords) { u32Data = Conv32BitToLowAdrHighValue(u32Data); }
                return this;
            }
            bData4 = bInputArray[4];
            if (bInputArray.Length == 5)
            {
                if (byteType == DataByteLayoutType.SwapWords) { throw new Exception("SwapWords Not Supported!"); }
                else return this;
            }
            bData5 = bInputArray[5];
            if (bInputArray.Length == 6)
            {
                if (byteType == DataByteLayoutType.SwapWords) { throw new Exception("SwapWords Not Supported!"); }
                else return this;
            }
            bData6 = bInputArray[6];
            if (bInputArray.Length == 7)
            {
                if (byteType == DataByteLayoutType.SwapWords) { throw new Exception("SwapWords Not Supported!"); }
                else return this;
            }
            bData7 = bInputArray[7];
            if (byteType == DataByteLayoutType.SwapWords) { throw new Exception("SwapWords Not Supported!"); }
            return this;
        }

        public void PutValue(UInt32 u32DataIn)
        {
            // The 32-bit writers change only bytes 0 to 3; bytes 4 to 7 keep what was there
            // before.
            u32Data = u32DataIn;
        }

        public void PutValue(Int32 s32DataIn)
        {
            s32Data = s32DataIn;
        }

        public void PutValue(float f32DataIn)
        {
            f32Data = f32DataIn;
        }

        public void PutValue(UInt64 u64DataIn)
        {
            u64Data = u64DataIn;
        }

        public void PutValue(Int64 s64DataIn)
        {
            s64Data = s64DataIn;
        }

        public void PutValue(double f64DataIn)
        {
            f64Data = f64DataIn;
        }

        public byte[] GetByteArray()
        {
            // Returns all eight bytes in memory order, whichever view last wrote them.
            return [bData, bData1, bData2, bData3, bData4, bData5, bData6, bData7];
        }

        //swap byte order.
        //0 1 2 3 -> 2 3 0 1
        private void DoTxByteLayout(ref byte[] txData, DataByteLayoutType type)
        {
            try
            {
                // An empty or null buffer is an error, and every failure inside is rethrown with
                // the struct's type name and the message text.
                if (txData == null || txData.Length == 0) throw new Exception("Has no txData");
                switch (type)
                {
                    case DataByteLayoutType.SwapAll:
                        {
                            Array.Reverse(txData);
                            break;
                        }
                    case DataByteLayoutType.SwapWords:
                        {
                            // For SwapWords a 4-byte buffer has its halves exchanged, an 8-byte
                            // buffer throws, and any other length such as 2 passes through
                            // unchanged.
                            if (txData.Length == 4)
                            {
                                byte[] tmp = new byte[2];
                                Array.Copy(txData, tmp, 2);
                                Array.Copy(txData, 2, txData, 0, 2);
                                Array.Copy(tmp, 0, txData, 2, 2);
                                break;
                            }
                            if (txData.Length == 8) throw new Exception("SwapWords Not Supported!");
                            break;
                        }
                    case DataByteLayoutType.BA_DC:
                        {
                            txData.SwapByteInWord();
                            break;
                        }
                    default:
                        {
                            // Only values outside the four defined layouts reach this branch.
                            throw new Exception("Unkown type = " + type.ToString());
                        }
                    case DataByteLayoutType.Normal: break;
                }
            }
            catch (Exception ex) { throw new Exception("Error in " + this.ToString() + " in func. DoTxByteLayout()! message = " + ex.Message); }
        }

        public byte[] GetByteArray(UInt16 u16DataIn, DataByteLayoutType byteType)
        {
            byte[] tmp = new byte[2];
            // Writing the 16-bit view changes only bytes 0 and 1, and these stay in the struct
            // after the call. E.g. 0x1234 gives 34 12 with Normal on a little-endian machine, and
            // 12 34 with SwapAll or BA_DC.
            u16Data = u16DataIn;
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(Int16 s16DataIn, DataByteLayoutType byteType)
        {
            byte[] tmp = new byte[2];
            s16Data = s16DataIn;
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(UInt32 u32DataIn, DataByteLayoutType byteType)
        {
            // E.g. 0x11223344 on a little-endian machine gives 44 33 22 11 with Normal, 11 22 33
            // 44 with SwapAll, 22 11 44 33 with SwapWords and 33 44 11 22 with BA_DC.
            this.PutValue(u32DataIn);
            byte[] tmp = new byte[4];
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            tmp[2] = this.bData2;
            tmp[3] = this.bData3;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(Int32 s32DataIn, DataByteLayoutType byteType)
        {
            this.PutValue(s32DataIn);
            byte[] tmp = new byte[4];
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            tmp[2] = this.bData2;
            tmp[3] = this.bData3;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(float f32DataIn, DataByteLayoutType byteType)
        {
            this.PutValue(f32DataIn);
            byte[] tmp = new byte[4];
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            tmp[2] = this.bData2;
            tmp[3] = this.bData3;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(UInt64 u64DataIn, DataByteLayoutType byteType)
        {
            // The 8-byte outputs accept Normal, SwapAll and BA_DC; SwapWords throws from
            // DoTxByteLayout.
            this.PutValue(u64DataIn);
            byte[] tmp = new byte[8];
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            tmp[2] = this.bData2;
            tmp[3] = this.bData3;
            tmp[4] = this.bData4;
            tmp[5] = this.bData5;
            tmp[6] = this.bData6;
            tmp[7] = this.bData7;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(Int64 s64DataIn, DataByteLayoutType byteType)
        {
            this.PutValue(s64DataIn);
            byte[] tmp = new byte[8];
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            tmp[2] = this.bData2;
            tmp[3] = this.bData3;
            tmp[4] = this.bData4;
            tmp[5] = this.bData5;
            tmp[6] = this.bData6;
            tmp[7] = this.bData7;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte[] GetByteArray(double f64DataIn, DataByteLayoutType byteType)
        {
            this.PutValue(f64DataIn);
            byte[] tmp = new byte[8];
            tmp[0] = this.bData;
            tmp[1] = this.bData1;
            tmp[2] = this.bData2;
            tmp[3] = this.bData3;
            tmp[4] = this.bData4;
            tmp[5] = this.bData5;
            tmp[6] = this.bData6;
            tmp[7] = this.bData7;
            DoTxByteLayout(ref tmp, byteType);
            return tmp;
        }

        public byte U8Data
        {
            get { return bData; }
            // The setter writes through the 16-bit view, so it also clears byte 1 while setting
            // byte 0.
            set { u16Data = value; }
        }

        public byte U8Data0
        {
            get { return bData; }
        }

        public byte U8Data1
        {
            get { return bData1; }
        }

        public byte U8Data2
        {
            get { return bData2; }
        }

        public byte U8Data3
        {
            get { return bData3; }
        }

        public byte U8Data4
        {
            get { return bData4; }
        }

        public byte U8Data5
        {
            get { return bData5; }
        }

        public byte U8Data6
        {
            get { return bData6; }
        }

        public byte U8Data7
        {
            get { return bData7; }
        }

        public UInt16 U16Data
        {
            get { return u16Data; }
            set { u16Data = value; }
        }

        public UInt16 U16Data0
        {
            get { return u16Data; }
        }

        public UInt16 U16Data1
        {
            get { return u16Data1; }
        }

        public UInt16 U16Data2
        {
            get { return u16Data2; }
        }

        public UInt16 U16Data3
        {
            get { return u16Data3; }
        }

        public Int16 S16Data
        {
            get { return s16Data; }
        }

        public Int16 S16Data0
        {
            get { return s16Data; }
        }

        public Int16 S16Data1
        {
            get { return s16Data1; }
        }

        public Int16 S16Data2
        {
            get { return s16Data2; }
        }
        public Int16 S16Data3
        {
            get { return s16Data3; }
        }

        public UInt32 U32Data
        {
            get { return u32Data; }
            set { u32Data = value; }
        }

        public UInt32 U32Data0
        {
            get { return u32Data; }
        }

        public UInt32 U32Data1
        {
            get { return u32Data1; }
        }

        public Int32 S32Data
        {
            get { return s32Data; }
            set { s32Data = value; }
        }

        public Int32 S32Data0
        {
            get { return s32Data; }
        }
        public Int32 S32Data1
        {
            get { return s32Data1; }
        }

        public float F32Data
        {
            get { return f32Data; }
            set { f32Data = value; }
        }

        public UInt64 U64Data
        {
            get { return u64Data; }
        }

        public Int64 S64Data
        {
            get { return s64Data; }
        }

        public double F64Data
        {
            get { return f64Data; }
        }

        public DataUnion ClearData()
        {
            // Zeroes all eight bytes through the 64-bit view, which resets every other view too.
            u64Data = 0;
            return this;
        }

    }

}
