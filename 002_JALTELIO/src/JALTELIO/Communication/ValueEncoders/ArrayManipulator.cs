/*
 * Returns a new array with each adjacent byte pair swapped, so {1, 2, 3, 4} becomes {2, 1, 4, 3};
 * the input length must be even.
 */
using System;
namespace JALTELIO.Communication.ValueEncoders
{
    internal  static class ArrayManipulator
    {
        internal static byte[] SwapPairWise(byte[] input)
        {
            Byte[] rx_data = new byte[input.Length];
            for (int i = 0; i < input.Length; i += 2)    //--Data are written Word by Word
            {
                rx_data[i + 1] = input[i];
                rx_data[i] = input[i + 1];
            }
            return rx_data;
        }
    }
}
