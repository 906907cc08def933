using System;

namespace JALTELIO.Base
{
    public static class HashTools
    {

        /// <summary>
        /// Circular shift by #positions to the left
        /// </summary>
        public static int ShiftAndWrap(this int value, int positions)
        {
            // A count of 0 shifts by 32, which C# masks to 0, so wrapped becomes number and the
            // value comes back unchanged.
            positions &= 0x1F; //max 31

            // Save the existing bit pattern, but interpret it as an unsigned integer.
            uint number = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            // Preserve the bits to be discarded.
            uint wrapped = number >> (32 - positions);
            // Shift and wrap the discarded bits.
            return BitConverter.ToInt32(BitConverter.GetBytes((number << positions) | wrapped), 0);
        }

    }
}
