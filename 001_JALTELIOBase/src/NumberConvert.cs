/*
 * Converts numbers between text in bases 2, 8, 10 and 16 and integer or byte-array values, as
 * extension methods on strings, integers and bytes. Lists of byte values are parsed by
 * ValuesToBytes, and single prefixed numbers by ToUInt64, ToInt64 and UnsignedBaseToDecimal. Hex
 * text is formatted through string.Format, and binary text through UnsignedDecimalToBase plus the
 * padding helpers. The tag fields at the end of the class serve both directions, and the parsers
 * compare them against lowercased input. Most formatting methods catch any exception and return
 * "?", ValuesToBytes returns null on failure, and ToUInt64, ToInt64 and UnsignedBaseToDecimal let
 * exceptions through.
 */
namespace JALTELIO.Base
{
	using System;

	using System.IO;
	using System.Linq;


	using System.Collections.Generic;
	using System.Text.RegularExpressions;
	using System.Numerics;

	public static class NumberConvert
	{
		/// <summary>
		/// Pads with '0' up to minLength and leaves longer text unchanged, so ("7F", 4) gives
		/// "007F". Because string has its own PadLeft(int), a call written as text.PadLeft(4) binds
		/// to that space-padding method, so this one is reached as NumberConvert.PadLeft(text, 4).
		/// </summary>
		public static string PadLeft(this string text, int minLength)
		{
			int nbr2add = minLength - text.Length;
			string nbr2addStr = "";
			if (nbr2add > 0)
				nbr2addStr = new string('0', nbr2add);
			return nbr2addStr + text;
		}


		/// <summary>
		/// Fixed once, when the class is initialized, from how the current culture formats
		/// 123456.7. If that text has a '.', columns are split by ","; otherwise ";" is used, so it
		/// does not clash with a decimal comma. Later culture changes are not seen.
		/// </summary>
		public static readonly string ColumnSeperatorCSV = (123456.7).ToString().Contains(".") ? "," : ";";


		#region hexa
		/// <summary>
		/// Convert a string to an array of bytes
		/// </summary>
		/// <param name="byteValues">8bits Hex values separated by a space</param>
		/// <returns>The parsed bytes, or null if the text could not be parsed.</returns>
		public static byte[] ValuesToBytes(this string byteValues)
		{
			// Any exception, including one from a null input or an invalid digit, ends in the
			// outer catch with a null result. Blank input returns an empty array.
			try
			{
				List<byte> newData = new List<byte>();
				string tagFrontHex = ValueInputAsHexFrontTag;
				string tagFrontBin = ValueInputAsBinaryFrontTag;
				string tagEndHex = ValueInputAsHexEndTag;
				string tagEndBin = ValueInputAsBinaryEndTag;
				string tagDec = ValueInputAsDecimalTag;
				string tagBin = ValueInputAsBinaryTag;

				bool assumeHEX = false;
				bool assumeDEC = false;
				bool assumeBIN = false;

				// Lowercasing lets the lowercase tag fields also match "0X", "HEX" or "Binary".
				byteValues = byteValues.Trim().ToLower();

				// Both patterns allow only digits and spaces. Any comma or semicolon in the text
				// makes both false, which leaves only the tags to choose a mode.
				bool assumeOnlyBin = new Regex("^[01 ]+$").IsMatch(byteValues);
				bool assumeOnlyHex = new Regex("^[0-9a-f ]+$").IsMatch(byteValues);
				// Hex is chosen when a hex tag is present, or when every character is a hex digit,
				// at least one of them is not 0 or 1 and the text is not "0b"-tagged binary.
				if (!string.IsNullOrEmpty(byteValues) &&
						((byteValues.Contains(tagEndHex) || byteValues.Contains(tagFrontHex))
							|| (assumeOnlyHex && !assumeOnlyBin && !new Regex("^(" + tagFrontBin + "[01]+ *)+$").IsMatch(byteValues))
						))
				{
					byteValues = byteValues.ToLower().Replace(tagEndHex, ""); //accept "0xDE,0xAD,0xCA,0xFE" or "de,ad,ca,fe"
					assumeHEX = true;
				}
				else if ((!string.IsNullOrEmpty(byteValues) && (byteValues.Contains(tagDec)) || assumeOnlyBin))
				{
					// Decimal mode is chosen by the "decimal" keyword or by text made only of 0, 1
					// and spaces. So "10 11" gives bytes 10 and 11, not 2 and 3. Only the keyword
					// is removed here.
					byteValues = byteValues.Replace(tagDec, ""); //accept "255,255,20,5"
					assumeDEC = true;
				}
				else if (!string.IsNullOrEmpty(byteValues) && (byteValues.Contains(tagBin)))
				{
					// Binary mode needs the "binary" keyword. "0b"-tagged values without it get no
					// mode and are recognised element by element below.
					byteValues = byteValues.Replace(tagBin, ""); //accept "11010011,0110 0110"
					assumeBIN = true;
				}

				// Each piece may yield one byte or, when it is too large for a byte, several.
				foreach (string eleRaw in byteValues.Trim(' ').Split(new string[] { ",", ";", " ", Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
				{
					string ele = eleRaw.Trim();
					if (!string.IsNullOrEmpty(ele))
					{
						if (assumeHEX || (!assumeBIN && !assumeDEC && (ele.StartsWith(tagFrontHex) || ele.ToLower().Contains(tagEndHex))))
						{
							string eleFilteredOutTag = ele.Replace(tagFrontHex, "").ToLower().Replace(tagEndHex, ""); //accept 0xDEAD or DEAD
							try
							{
								// Values up to 0xFF give one byte; larger ones go to the catch.
								newData.Add(Convert.ToByte(eleFilteredOutTag, 16));
							}
							catch
							{
								// The extra leading "0" stops BigInteger from reading a top digit
								// of 8 to F as a sign. ToByteArray is little-endian, so "dead"
								// gives 0xAD, 0xDE and a 0x00 sign byte. An invalid digit throws
								// here and makes the whole result null.
								byte[] rtn = BigInteger.Parse("0" + eleFilteredOutTag, System.Globalization.NumberStyles.HexNumber).ToByteArray();
								newData.AddRange(rtn);
							}
							continue;
						}

						if (assumeBIN || (!assumeDEC && (ele.StartsWith(tagFrontBin) || ele.ToLower().Contains(tagEndBin))))
						{
							string eleFilteredOutTag = ele.Replace(tagFrontBin, "").ToLower().Replace(tagEndBin, ""); //accept 0b00101010 or 00101010
							try
							{
								newData.Add(Convert.ToByte(eleFilteredOutTag, 2));
							}
							catch
							{
								BigInteger biBase = 1;
								BigInteger biValue = 0;
								// Each digit shifts the value one place left, and a '1' sets the
								// low bit. So "100000000" becomes 256, and ToByteArray gives 0x00,
								// 0x01. Any other character throws, which the outer catch turns
								// into null.
								foreach (char ch in eleFilteredOutTag)
								{
									biValue <<= 1; 
									if (ch == '1')
									{
										biValue |= biBase;
									}
									else if (ch != '0')
									{
										throw new InvalidDataException("A binary value don't contain only 0 or 1 in " + eleFilteredOutTag);
									}
								}

								byte[] rtn = biValue.ToByteArray();
								newData.AddRange(rtn);
							}
							continue;
						}

						try
						{
							// Values from 0 to 255 give one byte. Others go to BigInteger, whose
							// little-endian two's-complement bytes turn "300" into 0x2C, 0x01 and
							// "-1" into 0xFF.
							newData.Add(Convert.ToByte(ele, 10));
						}
						catch
						{
							byte[] rtn = BigInteger.Parse(ele, System.Globalization.NumberStyles.Number).ToByteArray();
							newData.AddRange(rtn);
						}
					}
				}
				return newData.ToArray();

			}
			catch
			{
				return null;
			}
		}




		/// <summary>
		/// Convert a Hexa number into decimal, in a string
		/// </summary>
		/// <param name="Hex">Hexa string</param>
		/// <returns>Decimal string, or "?" if the conversion failed.</returns>
		public static string UnsignedHexToDecimal(this string Hex)
		{
			try
			{
				// Convert.ToUInt64 with base 16 also accepts a leading "0x", so "0xFF" and "ff"
				// both give "255". More than 16 digits overflows and yields "?".
				ulong u64 = Convert.ToUInt64(Hex, 16);
				return u64.ToString();
			}
			catch
			{
				return "?";
			}
		}



		#region number to Hex string
		public static string UnsignedDecimalToHex(this string iDec, int padLeft, bool Add_0x)
		{
			try
			{
				// The text is read as a decimal ulong, so "255" with padLeft 4 and Add_0x gives
				// "0x00FF". Negative or non-numeric text gives "?".
				return UnsignedDecimalToHex(Convert.ToUInt64(iDec), padLeft, Add_0x);
			}
			catch
			{
				return "?";
			}
		}

		public static string UnsignedDecimalToHex(this uint iDec, int padLeft, bool Add_0x)
		{
			try
			{
				// padLeft is only a minimum width, so 0x1234 with padLeft 2 stays "1234". The
				// digits are uppercase from the "X" format, while the tag is lowercase "0x".
				return (Add_0x ? ValueInputAsHexFrontTag : "") + string.Format("{0:X}", iDec).PadLeft(padLeft, '0');
			}
			catch
			{
				return "?";
			}
		}

		public static string DecimalToHex(this int iDec, int padLeft, bool Add_0x)
		{
			try
			{
				// A negative int is written as its 32-bit two's complement, so -1 gives "FFFFFFFF"
				// for any padLeft of 8 or less.
				return (Add_0x ? ValueInputAsHexFrontTag : "") + string.Format("{0:X}", iDec).PadLeft(padLeft, '0');
			}
			catch
			{
				return "?";
			}
		}

		public static string UnsignedDecimalToHex(this ulong iDec, int padLeft, bool Add_0x)
		{
			try
			{
				return (Add_0x ? ValueInputAsHexFrontTag : "") + string.Format("{0:X}", iDec).PadLeft(padLeft, '0');
			}
			catch
			{
				return "?";
			}
		}

		public static string DecimalToHex(this long iDec, int padLeft, bool Add_0x)
		{
			try
			{
				// A negative long gives all 16 digits, so -1 becomes sixteen "F".
				return (Add_0x ? ValueInputAsHexFrontTag : "") + string.Format("{0:X}", iDec).PadLeft(padLeft, '0');
			}
			catch
			{
				return "?";
			}
		}
		#endregion
		#endregion

		#region number to binary string
		public static string UnsignedDecimalToBin(this string dec, bool Add_0b = false)
		{
			try
			{
				// No padding is added here, unlike ToUnsignedBin: "5" gives "101", or "0b101" with
				// Add_0b.
				return (Add_0b ? ValueInputAsBinaryFrontTag : "") + UnsignedDecimalToBase(Convert.ToUInt64(dec), 2);
			}
			catch
			{
				return "?";
			}
		}

		private static string DoAutoPadLeft(this string valueAsStr)
		{
			// Rounds the width up to 8, 16, 32 or 64 digits. So "101" becomes "00000101", a
			// 9-digit string becomes 16 digits, and text longer than 64 is left as is.
			int padLeft = (valueAsStr.Length <= 8) ? 8 : (valueAsStr.Length <= 16) ? 16 : (valueAsStr.Length <= 32) ? 32 : 64;
			return valueAsStr.PadLeft(padLeft, '0');
		}

		private static string DoAutoSpacePadEvery4Char(this string ValueAsStr)
		{
			if (string.IsNullOrEmpty(ValueAsStr))
				return ValueAsStr;

			ValueAsStr = ValueAsStr.Trim();
			// Pads to the next multiple of 4 digits, so "11111" becomes "0001 1111" and "1010"
			// stays "1010".
			int nbr2padLeft = (4 - ValueAsStr.Length % 4) % 4;
			ValueAsStr = ValueAsStr.PadLeft(ValueAsStr.Length + nbr2padLeft, '0');
			return System.Text.RegularExpressions.Regex.Replace(ValueAsStr.Trim(), "(.{4})", "$1 ").Trim();
		}

		public static string ToUnsignedBin(this int value, bool Add_0b)
		{
			try
			{
				// The uint cast keeps the bit pattern, so -1 gives thirty-two 1s.
				return (Add_0b ? ValueInputAsBinaryFrontTag : "") + DoAutoPadLeft(UnsignedDecimalToBase((uint)value, 2));
			}
			catch
			{
				return "?";
			}
		}

		public static string ToUnsignedBin(this uint value, bool Add_0b)
		{
			try
			{
				return (Add_0b ? ValueInputAsBinaryFrontTag : "") + DoAutoPadLeft(UnsignedDecimalToBase(value, 2));
			}
			catch
			{
				return "?";
			}
		}

		public static string ToUnsignedBin(this long value)
		{
			try
			{
				// All 64 bits take part, as in the ulong overload.
				return DoAutoPadLeft(UnsignedDecimalToBase((ulong)value, 2));
			}
			catch
			{
				return "?";
			}
		}

		public static string ToUnsignedBin(this ulong value, bool Add_0b, bool DoAutoPadLeft = true)
		{
			try
			{
				string txt =  UnsignedDecimalToBase(value, 2);

				// The parameter DoAutoPadLeft hides the method of the same name, so the method is
				// called through the class name. Without padding the digits are grouped by four
				// instead, so 31 gives "0001 1111".
				if (DoAutoPadLeft)
					txt = NumberConvert.DoAutoPadLeft(txt);
				else
					txt = NumberConvert.DoAutoSpacePadEvery4Char(txt);
				return (Add_0b ? ValueInputAsBinaryFrontTag : "") + txt;
			}
			catch
			{
				return "?";
			}
		}

		public static string ToBin(this byte value, bool Add_0b)
		{
			try
			{
				// A byte always fits in 8 digits, so 5 gives "00000101".
				return (Add_0b ? ValueInputAsBinaryFrontTag : "") + DoAutoPadLeft(UnsignedDecimalToBase(value, 2));
			}
			catch
			{
				return "?";
			}
		}
		#endregion

		#region number to decimal string
		public static string ToDec(this byte value)
		{
			// "D3" gives at least three digits, so 7 becomes "007".
			return value.ToString("D3");
		}
		#endregion

		#region byte[] as binary string

		public static string ToHex(this byte value, bool Add_0x)
		{
			// Widening to int and padding to 2 digits turns 10 into "0A", or "0x0A" with the tag.
			return ((int)value).DecimalToHex(2, Add_0x);
		}

		public static string ToHex(this byte[] values, bool Add_0x = true, bool seperatorForCSV = false)
		{
			// A null array returns a message text instead of throwing; an empty array returns "".
			if (values == null)
				return "Array is empty!";

			string txt = "";
			foreach (var value in values)
			{
				// The separator goes before every item but the first, so {1, 255} gives "0x01,
				// 0xFF", or "0x01; 0xFF" with seperatorForCSV under a decimal-comma culture.
				txt += ((txt.Length == 0) ? "" : (seperatorForCSV ? ColumnSeperatorCSV + " ": ", ")) + value.ToHex(Add_0x);
			}

			return txt;
		}

		public static string ToDec(this byte[] values)
		{
			if (values == null)
				return "Array is empty!";

			string txt = "";
			foreach (var value in values)
			{
				// Each byte keeps three digits, so {7, 200} gives "007, 200".
				txt += ((txt.Length == 0) ? "" : ", ") + value.ToDec();
			}

			return txt;
		}

		public static string ToBin(this byte[] values, bool Add_0b)
		{
			if (values == null)
				return "Array is empty!";

			string txt = "";
			foreach (var value in values)
			{
				// Each byte is written as 8 digits, so {1, 2} gives "00000001, 00000010".
				txt += ((txt.Length == 0) ? "" : ", ") + value.ToBin(Add_0b);
			}

			return txt;
		}
		#endregion



		#region signed number to hex string
		public static string ToHex(this short value, bool Add_0x)
		{
			// Casting through ushort keeps only 16 bits, so -1 gives "FFFF" instead of the eight
			// digits of a negative int.
			return ((uint)(ushort)value).UnsignedDecimalToHex(4, Add_0x);
		}
		public static string ToHex(this ushort value, bool Add_0x)
		{
			return ((uint)value).UnsignedDecimalToHex(4, Add_0x);
		}

		/// <summary>
		/// The width matches the type's size in hex digits: 4 for 16-bit types, 8 for 32-bit and 16
		/// for 64-bit.
		/// </summary>
		public static string ToHex(this int value, bool Add_0x)
		{
			return value.DecimalToHex(8, Add_0x);
		}
		public static string ToHex(this uint value, bool Add_0x)
		{
			return value.UnsignedDecimalToHex(8, Add_0x);
		}

		public static string ToHex(this long value, bool Add_0x)
		{
			return value.DecimalToHex(16, Add_0x);
		}
		public static string ToHex(this ulong value, bool Add_0x)
		{
			return value.UnsignedDecimalToHex(16, Add_0x);
		}
		#endregion



		public static string UnsignedDecimalToBase(this string iDec, int numbase)
		{
			try
			{
				// The text is parsed as a decimal ulong before conversion; parse errors give "?".
				return UnsignedDecimalToBase(Convert.ToUInt64(iDec), numbase);
			}
			catch
			{
				return "?";
			}
		}

		/// <summary>
		/// Simple conversion from numberbase to numberbase
		/// </summary>
		/// <param name="iDec">Decimal value</param>
		/// <returns>String of the value in the given base</returns>
		public static string UnsignedDecimalToBase(this ulong iDec, int numbase)
		{
			try
			{
				String x = "";
				//iDec=a0・numbase0+ a1・numbase1+ a2・numbase2+・・・+ a(n)・numbase(n)
				//and if remainer r != 0, r = ai where ai is in [0..numbase[
				int[] ai = new int[64];//max 64 digits, enough for a 64bits value in base 2
				// Remainders come out lowest digit first and are stored from the end of ai
				// backward. So 10 in base 2 leaves 1, 0, 1, 0 in the last four slots and gives
				// "1010". Sixty-four slots cover base 2, the longest case for a ulong. A nonzero
				// value in base 0 or 1 ends in an exception and "?".
				int j = 64;
				while (iDec > 0)
				{
					// iDec = ai * numbase(i) + r
					int r = (int)(iDec % Convert.ToUInt64(numbase));
					ai[--j] = r;
					iDec /= (ulong)numbase;
				}


				for (int i = 0; i < ai.Length; i++)
				{
					// Digits from 10 to 15 map to 'A' to 'F' through cHexa.
					if (ai[i] >= base10)
					{
						x = x + cHexa[ai[i] % base10].ToString();
					}
					else
					{
						x = x + ai[i];
					}
				}
				// Removes the unused leading slots; zero keeps one "0".
				return x.TrimStart('0').PadLeft(1, '0');
			}
			catch
			{
				return "?";
			}
		}

		/// <summary>
		/// Simple conversion from numberbase to numberbase
		/// </summary>
		/// <param name="sBase">String of a value in the given base</param>
		/// <returns>Decimal value</returns>
		public static ulong UnsignedBaseToDecimal(this string sBase, int numbase)
		{
			// Digits are read from the rightmost, and power is multiplied by the base at each
			// step. So "1F" in base 16 gives 15 + 1·16 = 31, and "" gives 0. Exceptions are not
			// caught.
			ulong hexaResult = 0;
			ulong DecConvert;
			ulong power = 1;
			string cNumBase = "";
			sBase = sBase.ToUpper();
			// cNumBase lists the letters only for bases above 10. A letter met in a lower base
			// gets index -1 and throws IndexOutOfRangeException.
			if (numbase > base10)
			{
				for (int i = 0; i < cHexa.Length; i++)
				{
					cNumBase += cHexa[i].ToString();
				}
			}

			for (int i = sBase.Length - 1; i >= 0; i--)
			{
				// Test to check if character is a letter, used if base > 10
				if (sBase[i].ToString().IndexOfAny(cHexa) >= 0) // means the digit is a letter
					DecConvert = (ulong)iHexaNumeric[cNumBase.IndexOf(sBase[i])];
				else
					DecConvert = (ulong)sBase[i] - (ulong)asciiDiff;
				// A non-letter character counts as its code minus the code of '0', which is its
				// value for '0' to '9'.
				hexaResult += DecConvert * power;
				power *= (ulong)numbase;
			}
			return hexaResult;
		}
		/// <summary>
		/// Picks base 8, 16 or 2 from a leading "0o", "0x" or "0b" after trimming and lowercasing.
		/// So "0x1F" gives 31, "0o17" gives 15 and "0b101" gives 5. Text with no prefix is parsed
		/// by Convert.ToUInt64 as decimal.
		/// </summary>
		public static ulong ToUInt64(this string sBase)
		{
			ulong hexaResult = 0;
			ulong DecConvert;
			ulong power = 1;
			string cNumBase = "";
			int numbase = 10;

			sBase = sBase.Trim().ToLower();
			if (sBase.StartsWith(NumberConvert.ValueInputAsOctalFrontTag))
			{
				numbase = 8;
				// Replace removes the tag wherever it occurs in the text, not only at the front.
				sBase = sBase.Replace(NumberConvert.ValueInputAsOctalFrontTag, "");
			}
			else if (sBase.StartsWith(NumberConvert.ValueInputAsHexFrontTag))
			{
				numbase = 16;
				sBase = sBase.Replace(NumberConvert.ValueInputAsHexFrontTag, "");
			}
			else if (sBase.StartsWith(NumberConvert.ValueInputAsBinaryFrontTag))
			{
				numbase = 2;
				sBase = sBase.Replace(NumberConvert.ValueInputAsBinaryFrontTag, "");
			}
			else
				return Convert.ToUInt64(sBase);

			// Uppercasing is needed because cHexa holds only capital letters.
			sBase = sBase.ToUpper();

			if (numbase > base10)
			{
				for (int i = 0; i < cHexa.Length; i++)
				{
					cNumBase += cHexa[i].ToString();
				}
			}

			for (int i = sBase.Length - 1; i >= 0; i--)
			{
				// Test to check if character is a letter, used if base > 10
				if (sBase[i].ToString().IndexOfAny(cHexa) >= 0) // means the digit is a letter
					DecConvert = (ulong)iHexaNumeric[cNumBase.IndexOf(sBase[i])];
				else
					DecConvert = sBase[i] - (ulong)asciiDiff;
				hexaResult += DecConvert * power;
				power *= (ulong)numbase;
			}
			return hexaResult;
		}




		public static long ToInt64(this string sBase)
		{
			long hexaResult = 0;
			long DecConvert;
			long power = 1;
			string cNumBase = "";
			int numbase = 10;
			bool negativeValue = false;
			// The sign is removed before the prefix test, so "-0xFF" gives -255 and "+0b11" gives
			// 3. TrimStart drops every leading '-', so "--5" still gives -5.
			sBase = sBase.Trim().ToLower();
			if (sBase.StartsWith("-"))
			{
				sBase = sBase.TrimStart('-');
				negativeValue = true;
			}
			else if (sBase.StartsWith("+"))
			{
				sBase = sBase.TrimStart('+');
			}

			if (sBase.StartsWith(NumberConvert.ValueInputAsOctalFrontTag))
			{
				numbase = 8;
				sBase = sBase.Replace(NumberConvert.ValueInputAsOctalFrontTag, "");
			}
			else if (sBase.StartsWith(NumberConvert.ValueInputAsHexFrontTag))
			{
				numbase = 16;
				sBase = sBase.Replace(NumberConvert.ValueInputAsHexFrontTag, "");
			}
			else if (sBase.StartsWith(NumberConvert.ValueInputAsBinaryFrontTag))
			{
				numbase = 2;
				sBase = sBase.Replace(NumberConvert.ValueInputAsBinaryFrontTag, "");
			}
			else
			{
				if (!negativeValue)
					return Convert.ToInt64(sBase);
				// Decimal text is parsed without its sign and then negated.
				return -Convert.ToInt64(sBase);
			}

			sBase = sBase.ToUpper();

			if (numbase > base10)
			{
				for (int i = 0; i < cHexa.Length; i++)
				{
					cNumBase += cHexa[i].ToString();
				}
			}

			for (int i = sBase.Length - 1; i >= 0; i--)
			{
				// Test to check if character is a letter, used if base > 10
				if (sBase[i].ToString().IndexOfAny(cHexa) >= 0) // means the digit is a letter
					DecConvert = (long)iHexaNumeric[cNumBase.IndexOf(sBase[i])];
				else
					DecConvert = sBase[i] - (long)asciiDiff;
				hexaResult += DecConvert * power;
				power *= numbase;
			}
			if (!negativeValue)
				return hexaResult;
			return -hexaResult;
		}



		public static ushort SwapByte(this ushort value)
		{
			// Swaps the two bytes, so 0x1234 becomes 0x3412.
			return (ushort)((value >> 8) | ((value & 0xFF) << 8));
		}

		public static ulong SwapWord(this ulong value)
		{
			// Exchanges the low 16-bit word with the next word up, e.g. 0x12345678 becomes
			// 0x56781234; the upper 32 bits stay.
			return (value & 0xFFFFFFFF00000000UL) | ((value >> 16) & 0xFFFF) | ((value & 0xFFFF) << 16);
		}

		public static ulong Shift_1_Left(int bit_number_0_to_x)
		{
			// Bits 0 to 31 are built in 32 bits, and the uint cast turns 1 << 31 into 0x80000000.
			// Bits 32 to 63 are a low-word bit times 2^32, so 40 gives 256 · 0x100000000 =
			// 0x10000000000. Above 63 the method throws.
			if (bit_number_0_to_x <= 31)
				return (uint)(1 << bit_number_0_to_x);
			else if (bit_number_0_to_x <= 63)
				return (uint)(1 << (bit_number_0_to_x - 32)) * 0x100000000UL;
			else
				throw new InvalidDataException("Will not support more than 64bits shift");
		}

		public static ulong Or_1_bit(ulong value, int bit_number_0_to_x)
		{
			// Multiplication binds tighter than |, so the bit is scaled before the OR: Or_1_bit(1,
			// 33) gives 0x200000001.
			if (bit_number_0_to_x <= 31)
				return value | (uint)(1 << bit_number_0_to_x);
			else if (bit_number_0_to_x <= 63)
				return value | (uint)(1 << (bit_number_0_to_x - 32)) * 0x100000000UL;
			else
				throw new InvalidDataException("Will not support more than 64bits shift");
		}


		private static readonly int base10 = 10;

		/// <summary>
		/// cHexa and iHexaNumeric are parallel: a letter's index in cHexa gives its value, so 'C'
		/// at index 2 is 12.
		/// </summary>
		private static readonly char[] cHexa = { 'A', 'B', 'C', 'D', 'E', 'F' };
		private static readonly int[] iHexaNumeric = { 10, 11, 12, 13, 14, 15 };
		private static readonly int[] iHexaIndices = { 0, 1, 2, 3, 4, 5 };
		/// <summary>
		/// The character code of '0', subtracted from a digit character to get its value.
		/// </summary>
		private static readonly int asciiDiff = '0' - 0;

		/// <summary>
		/// Tags are lowercase because each parser that uses them lowercases its input first, so an
		/// uppercase tag would never match.
		/// </summary>
		public static readonly string ValueInputAsDecimalTag = "decimal";
		public static readonly string ValueInputAsBinaryTag = "binary";

		public static readonly string ValueInputAsOctalEndTag = "octal";
		public static readonly string ValueInputAsOctalFrontTag = "0o";

		public static readonly string ValueInputAsHexEndTag = "hex";
		public static readonly string ValueInputAsHexFrontTag = "0x";

		public static readonly string ValueInputAsBinaryEndTag = "bin";
		public static readonly string ValueInputAsBinaryFrontTag = "0b";

	}
}
