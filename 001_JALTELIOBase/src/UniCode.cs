/*
 * Pairs a character code with a description; Ch keeps the low 16 bits, and ToString shows the
 * character, lowercase hex and description.
 */
namespace JALTELIO.Base
{
	using System;


	public class UniCode
	{
		public UInt32 Value { get; set; }
		public char Ch { get { return (char)Value; } set { Value = value; } }
		public string InfoTxt { get; set; }

		public UniCode(UInt32 value, string infoTxt)
		{
			Value = value;
			InfoTxt = infoTxt;
		}

		public override string ToString()
		{
			return $"\"{(char)(Value)}\"=0x{Value:x} ({InfoTxt})";
		}

	}
}
