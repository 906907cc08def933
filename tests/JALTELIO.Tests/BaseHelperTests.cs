/*
 * Pins the rules of the base and value helpers with fixed inputs and no meter: number text in
 * several bases, byte-array slicing and comparison, DataUnion byte layouts, epoch-second times,
 * unit conversion and lookup, value translation tables, and XML round trips of serial settings and
 * software versions. The last test reads the machine's serial ports, so its expectations follow
 * the operating system.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Xml.Linq;
using JALTELIO.Base;
using JALTELIO.Base.Config;
using JALTELIO.Device;
using JALTELIO.Device.Value;
using Xunit;

namespace JALTELIO.Tests
{
    /// <summary>
    /// The rules of the base and value helpers, without a meter.
    /// </summary>
    public class BaseHelperTests
    {
        [Fact]
        public void NumberConvert_hex_text_and_bytes()
        {
            Assert.Equal(new byte[] { 0xDE, 0xAD, 0x0F }, "de ad 0x0f".ValuesToBytes());
            Assert.Equal(new byte[] { 10, 11 }, "10 11".ValuesToBytes());                      // only 0 and 1: decimal
            Assert.Equal(new byte[] { 255, 0x2C, 0x01 }, "decimal 255, 300".ValuesToBytes());  // above 255: little-endian
            Assert.Equal(new byte[] { 5 }, "binary 0101".ValuesToBytes());
            Assert.Equal(new byte[] { 5 }, "0b0101".ValuesToBytes());
            // An invalid hex token gives null for the whole text instead of throwing.
            Assert.Null("0xZZ".ValuesToBytes());

            // The prefix flag adds 0x; the digit count follows the type's size, so a short -1
            // prints as FFFF.
            Assert.Equal("0x0A", ((byte)10).ToHex(true));
            Assert.Equal("0xFFFF", ((short)-1).ToHex(true));
            Assert.Equal("001F", ((ushort)0x1F).ToHex(false));
            Assert.Equal("0x01, 0xAB", new byte[] { 1, 0xAB }.ToHex());
        }

        [Fact]
        public void NumberConvert_binary_text()
        {
            // With both flags false the bits come in groups of four separated by spaces, padded
            // with zeros to whole bytes, so 0x1F gives 0001 1111.
            Assert.Equal("1111 1111", 0xFFUL.ToUnsignedBin(false, false));
            Assert.Equal("0001 1111", 0x1FUL.ToUnsignedBin(false, false));
            Assert.Equal("0b00000101", 5u.ToUnsignedBin(true));
            Assert.Equal("11", NumberConvert.UnsignedDecimalToBin("3"));
            Assert.Equal("0", NumberConvert.UnsignedDecimalToBin("0"));
            Assert.Equal(0x11UL, NumberConvert.Or_1_bit(0x10, 0));
            // 0x1_0000_0001 has bits 32 and 0 set; after the leading zeros are trimmed, 33 digits
            // remain, so the default form has no spaces or prefix.
            Assert.Equal("1" + new string('0', 31) + "1", 0x1_0000_0001L.ToUnsignedBin().TrimStart('0'));
        }

        [Fact]
        public void NumberConvert_text_in_a_base()
        {
            Assert.Equal("FF", 255UL.UnsignedDecimalToBase(16));
            Assert.Equal("101", "5".UnsignedDecimalToBase(2));
            Assert.Equal(31UL, "1f".UnsignedBaseToDecimal(16));
            Assert.Equal(5UL, "101".UnsignedBaseToDecimal(2));
            // ToUInt64 reads the prefixes 0x, 0b and 0o as hex, binary and octal (0o17 = 15) and
            // ignores surrounding spaces.
            Assert.Equal(31UL, "0x1f".ToUInt64());
            Assert.Equal(5UL, "0b101".ToUInt64());
            Assert.Equal(15UL, "0o17".ToUInt64());
            Assert.Equal(42UL, " 42 ".ToUInt64());
            Assert.Equal("007", NumberConvert.PadLeft("7", 3));
            Assert.Equal("1234", NumberConvert.PadLeft("1234", 3));
        }

        [Fact]
        public void ByteArrays_copy_slice_compare_and_swap()
        {
            var bytes = new byte[] { 1, 2, 3, 4, 5, 6 };
            Assert.Equal(new byte[] { 2, 3 }, bytes.Copy(1, 2));
            Assert.Equal(new byte[] { 5, 6 }, bytes.Copy(4));
            Assert.Equal(new byte[] { 1, 2 }, bytes.Remove(2));
            Assert.Equal(new byte[] { 3, 4, 5 }, bytes.Slice(2, 3));
            Assert.Equal(new[] { new byte[] { 3, 4 }, new byte[] { 5, 6 } }, bytes.SliceSameSize(2, 2));
            // Five plus two passes the six-byte end; Assert.Throws needs the exact type, so the
            // error is a plain Exception.
            Assert.Throws<Exception>(() => bytes.Copy(5, 2));

            Assert.True(bytes.IsEqual(new byte[] { 1, 2, 3, 4, 5, 6 }));
            Assert.False(bytes.IsEqual(new byte[] { 1, 2, 3 }));
            Assert.False(bytes.IsEqual(null));
            Assert.True(bytes.Compare(new byte[] { 1, 2, 3, 4, 5, 6 }));

            Assert.Equal(new byte[] { 2, 1, 4, 3, 6, 5 }, bytes.SwapByteInWord());
            Assert.Equal(new byte[] { 7, 7 }, new byte[2].Fill(7));
        }

        /// <summary>
        /// 0x11223344 in Normal is little-endian, SwapAll reverses it to big-endian, SwapWords
        /// exchanges the two words of the Normal order, and BA_DC swaps the bytes inside each of
        /// those words.
        /// </summary>
        [Theory]
        [InlineData(DataUnion.DataByteLayoutType.Normal, new byte[] { 0x44, 0x33, 0x22, 0x11 })]
        [InlineData(DataUnion.DataByteLayoutType.SwapAll, new byte[] { 0x11, 0x22, 0x33, 0x44 })]
        [InlineData(DataUnion.DataByteLayoutType.SwapWords, new byte[] { 0x22, 0x11, 0x44, 0x33 })]
        [InlineData(DataUnion.DataByteLayoutType.BA_DC, new byte[] { 0x33, 0x44, 0x11, 0x22 })]
        public void DataUnion_puts_and_reads_a_value_in_each_byte_layout(DataUnion.DataByteLayoutType layout, byte[] expected)
        {
            Assert.Equal(expected, new DataUnion().GetByteArray(0x11223344u, layout));
            Assert.Equal(0x11223344u, new DataUnion().PutByteArray(expected.ToArray(), layout).U32Data);
        }

        [Fact]
        public void Seconds_since_1970_and_2000_to_time_and_back()
        {
            var time = new DateTime(2024, 6, 15, 12, 30, 0, DateTimeKind.Utc);
            Assert.Equal(1718454600u, time.ConvertTimeTo1970Sec());
            Assert.Equal(time, 1718454600u.Convert1970SecToTime());
            // The 2000-based count is the 1970-based one less 946684800 seconds: 1718454600 -
            // 946684800 = 771769800.
            Assert.Equal(771769800u, time.ConvertTimeTo2000Sec());
            Assert.Equal(time, 771769800u.Convert2000SecToTime());
            // 90061 seconds is one day plus 3661 seconds, which TimeSpan prints as 1.01:01:01.
            Assert.Equal("1.01:01:01", ((uint)90061).ConvertTimeSpan().ToString());
        }

        /// <summary>
        /// The converter comes from the source unit's data; both units must share a group.
        /// </summary>
        private static double Convert(double value, UnitIDType from, UnitIDType to)
        {
            return UnitClass.UnitIDData(from).Convert.UnitToUnit(value, from, to);
        }

        [Fact]
        public void Units_convert_within_a_group_and_back()
        {
            // One mega-litre a day is 1000 m³ over 24 hours, about 41.667 m³/h; precision 6
            // compares to six decimal places.
            Assert.Equal(1000.0 / 24, Convert(1, UnitIDType.DORDEREX_MegaLitresPerDay, UnitIDType.CubicMeterPerHour), 6);
            Assert.Equal(1, Convert(1000.0 / 24, UnitIDType.CubicMeterPerHour, UnitIDType.DORDEREX_MegaLitresPerDay), 6);
            // Temperature needs an offset as well as a factor: 100 °C × 1.8 + 32 = 212 °F, and
            // back.
            Assert.Equal(212, Convert(100, UnitIDType.DegreesCelsius, UnitIDType.DegreesFahrenheit), 6);
            Assert.Equal(100, Convert(212, UnitIDType.DegreesFahrenheit, UnitIDType.DegreesCelsius), 6);
            Assert.Equal(2.5, Convert(2500, UnitIDType.Liters, UnitIDType.CubicMeters), 6);
            // Litres and Celsius lie in different groups, which throws a plain Exception.
            Assert.Throws<Exception>(() => Convert(1, UnitIDType.Liters, UnitIDType.DegreesCelsius));
        }

        [Fact]
        public void Units_text_and_group_lookups()
        {
            Assert.Equal("Pound/ft³", UnitClass.UnitIDTxt(UnitIDType.PoundsPerCubicFoot));
            Assert.Equal("m³/h", UnitClass.UnitNoToTxt((int)UnitIDType.CubicMeterPerHour));
            Assert.Equal("(99999)", UnitClass.UnitNoToTxt(99999));
            Assert.Equal(UnitGroupIDType.Volumetric, UnitClass.UnitIDToGroup(UnitIDType.CubicMeterPerHour));
            Assert.Equal(UnitGroupIDType.None, UnitClass.UnitIDToGroup((UnitIDType)99999));
            Assert.Equal(new[] { UnitIDType.DegreesCelsius, UnitIDType.DegreesFahrenheit }, UnitClass.GroupUnitIDs(UnitGroupIDType.Temperature));
            Assert.DoesNotContain(UnitIDType.KilogramsPerCubicMeter, UnitClass.GroupUnitIDs(UnitGroupIDType.MassFlow));
        }

        [Fact]
        public void ValueTranslate_as_value_gives_the_text_of_a_value_and_a_range()
        {
            // The table maps 0 to one text and two ranges to numbered texts; {-1} counts from 1
            // and {-A} from the letter A, both by the offset from the range start.
            var table = new ValueTranslateClass(DeviceValueID.FlangeType, ValueTranslateClass.ValueType.AsValue,
                VTInfoInit.SetValue(0, "Unknown"), VTInfoInit.SetRange(10, 13, "Port {-1}"), VTInfoInit.SetRange(20, 45, "Line {-A}"));

            Assert.Equal(new[] { "Unknown" }, table.DataTransValue(0));
            // 12 lies in 10 to 13 at offset 2, so {-1} gives 3.
            Assert.Equal(new[] { "Port 3" }, table.DataTransValue(12));
            // 22 lies at offset 2 from 20, so {-A} gives C.
            Assert.Equal(new[] { "Line C" }, table.DataTransValue(22));
            Assert.Equal(new[] { "7" }, table.DataTransValue(7));
            // Text input is parsed as a number first; text that fails is shown inside ?( ).
            Assert.Equal(new[] { "Port 1" }, table.DataTransValue("10"));
            Assert.Equal(new[] { "?(x)" }, table.DataTransValue("x"));
        }

        [Fact]
        public void ValueTranslate_as_bit_numbers_lists_the_word_and_each_bit()
        {
            var table = new ValueTranslateClass(DeviceValueID.StatusBits_Failure, ValueTranslateClass.ValueType.AsBitNo,
                VTInfoInit.SetValue(0, "General"), VTInfoInit.SetValue(7, "Coil fault"));

            // The first line is the word in grouped binary with " bin"; then each bit named in the
            // table follows with its state and the text for True.
            Assert.Equal(new[] { "1000 0000 bin", "Bit0=False (True = General)", "Bit7=True (True = Coil fault)" }, table.DataTransValue(0x80));
            // With the second argument true only the bits that are set are listed.
            Assert.Equal(new[] { "1000 0000 bin", "Bit7=True (True = Coil fault)" }, table.DataTransValue(0x80, true));
        }

        [Fact]
        public void SerialPortSettings_to_XML_and_back()
        {
            var settings = new SerialPortSettingClass(SerialPortSettingClass.Baudrates._19200, SerialPortSettingClass.Databits._7,
                SerialPortSettingClass.Handshakes.RequestToSend, SerialPortSettingClass.StopBits.Two, Parity.Even, 12, false);
            var restored = new SerialPortSettingClass();

            // ConvertFromXml gives false after reading its own element and true for an element of
            // another name, as the last assertion shows.
            Assert.False(restored.ConvertFromXml(settings.ConvertToXml()));
            Assert.Equal("COM12", restored.PortAsTxt);
            Assert.Equal(19200, restored.BaudRateAsValue);
            Assert.Equal(SerialPortSettingClass.Databits._7, restored.DataBit);
            Assert.Equal(Parity.Even, restored.Parity);
            Assert.Equal(SerialPortSettingClass.StopBits.Two, restored.StopBit);
            Assert.Equal(SerialPortSettingClass.Handshakes.RequestToSend, restored.Handshake);
            Assert.False(restored.RtsStartLevel);
            Assert.True(restored.ConvertFromXml(new XElement("Other")));
        }

        [Fact]
        public void SoftwareClass_to_XML_and_back_and_ordered()
        {
            var version = new SoftwareClass(12, 5);
            var restored = new SoftwareClass();

            Assert.False(restored.ConvertFromXml(version.ConvertToXml()));
            Assert.True(restored == version);
            Assert.Equal("12-005", restored.ToString());
            Assert.Equal("1.2.3", new SoftwareClass(0x01020003u).ToString());

            Assert.True(new SoftwareClass(12, 5) < new SoftwareClass(12, 6));
            Assert.True(new SoftwareClass(13, 0) > new SoftwareClass(12, 6));
            Assert.True(new SoftwareClass(12) <= new SoftwareClass(12, 0));
            // A version without a minor equals one with minor 0, and Distinct keeps one, so
            // equality and hash code agree.
            Assert.Single(new[] { new SoftwareClass(12), new SoftwareClass(12, 0) }.Distinct());
            Assert.False(new SoftwareClass(11, 9) >= new SoftwareClass(12, 0));
        }

        [Fact]
        public void SerialPorts_are_listed_with_their_registry_names()
        {
            var ports = SerialPortSettingClass.PortsAsTxt();
            var infos = SerialPortSettingClass.PortsInfo();

            Assert.Equal(ports.OrderBy(port => port), ports);
            // Each info entry is the port, " = " and its registry name, and the list is sorted by
            // that text.
            Assert.Equal(ports.Select(port => port + " = " + SystemRegistryClass.GetComPortName(port)).OrderBy(info => info), infos);
            // Off Windows GetComPortName gives an empty name, so each entry ends in " = ".
            if (!OperatingSystem.IsWindows()) Assert.All(infos, info => Assert.EndsWith(" = ", info));
        }
    }
}
