/*
 * Extension helpers for byte arrays and byte sequences: copying ranges, truncating, searching for
 * a delimiter or byte pattern, swapping bytes within 16-bit words, comparing and filling. Copy
 * helpers return new arrays, while SwapByteInWord and Fill change the passed array and return that
 * same instance. Most methods catch any exception and rethrow a plain Exception carrying
 * ToFuncErrorText with this class and method name (InvalidOperationException for Slice). The
 * search helpers return lazy LINQ sequences that read the source again on every enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALTELIO.Base
{
    public static class ByteArrayExtensionClass
    {

        /// <summary>
        /// SequenceEqual throws on a null argument, whereas IsEqual returns false for nulls.
        /// </summary>
        public static Boolean Compare(this byte[] b1, byte[] b2)
        { return b1.SequenceEqual(b2); }

        public static byte[] Copy(this byte[] from, long startIndex, long LongLength)
        {
            try
            {
                // Array.Copy with long arguments throws when startIndex plus LongLength runs past
                // the source, and that error is rewrapped below.
                byte[] ret = new byte[LongLength];
                Array.Copy(from, startIndex, ret, 0, LongLength);
                return ret;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(Copy) + "()")); }
        }

        public static byte[] Copy(this byte[] from, long startIndex)
        {
            try
            {
                // Takes everything from startIndex to the end; e.g. a 10-byte array from index 4
                // gives 6 bytes.
                Int64 copyLength = from.Length - startIndex;
                byte[] ret = new byte[copyLength];
                Array.Copy(from, startIndex, ret, 0, copyLength);
                return ret;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(Copy) + "()")); }
        }

        public static byte[] Remove(this byte[] from, long fromIndex)
        {
            try
            {
                // Keeps the first fromIndex bytes in a new array, e.g. fromIndex 3 on 5 bytes
                // gives bytes 0 to 2.
                byte[] ret = new byte[fromIndex];
                // A fromIndex past the end gives the source array back.
                if (from.Length < fromIndex) return from;
                Array.Copy(from, 0, ret, 0, fromIndex);
                return ret;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(Remove) + "()")); }
        }

        // This extension returns the bytes of "toInSeach" before the first "untilThisCharacter" (all bytes if it does not appear)
        // function returns null if fewer than two bytes are taken, e.g. var chars = "10:004399247".CopyUntil(':')
        // chars as string = "10"
        public static IEnumerable<byte>? CopyUntil(this IEnumerable<byte> toInSeach, char untilThisCharacter)
        {
            try
            {
                if (toInSeach != null)
                {
                    // Bytes are compared with the character's numeric code, so only characters
                    // with codes below 256 can match.
                    var inSequence = toInSeach.TakeWhile(ch => ch != untilThisCharacter);
                    if (inSequence.Count() > 1) return inSequence;
                }
                return null;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(CopyUntil) + "()")); }
        }

        public static IEnumerable<byte>? CopyAfterThis(this IEnumerable<byte> toInSeach, char afterFirstCharacterOfThis)
        {
            try
            {
                if (toInSeach != null)
                {
                    // Leaves the sequence starting at the first matching byte. The count test
                    // needs that byte plus at least one more, so a missing character or one in the
                    // last position gives null; e.g. "10:004" after ':' gives "004".
                    var inSequence = toInSeach.SkipWhile(ch => ch != afterFirstCharacterOfThis);
                    if (inSequence.Count() > 1) return inSequence.Skip(1);
                }
                return null;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(CopyAfterThis) + "()")); }
        }

        // Find a sequnce in "toSeachIn" and return any bytes after the found seach sequence "afterSequenceThis" else return null
        // e.g. var chars = "TEST-10:004399247".CopyAfterThis("10:004")
        // chars = "399247"       first part of "TEST-" is tested and #afterSequenceThis is found else found sub collection is return
        // chars = "- sss 10xxxx 10:004399247"   finding first letter of #afterSequenceThis maybe not full found sequence e.g "10xxxx " below, skip first 1 letter "1" and new search in "0xxxx 10:004399247"
        public static IEnumerable<byte>? CopyAfterThis(this IEnumerable<byte> toSeachIn, IEnumerable<byte> afterSequenceThis)
        {
            try
            {
                IEnumerable<byte>? inSequence = toSeachIn;
                // Each pass finds the next byte equal to the pattern's first byte and tests
                // whether the whole pattern starts there. On a miss it drops that byte and
                // searches again from the next position.
                while ((inSequence != null) && (inSequence.Count() > 0) && (afterSequenceThis != null))
                {
                    // An empty pattern makes First() throw, which surfaces as the wrapped
                    // exception below.
                    byte startCh = afterSequenceThis.First();
                    var afterSearchLength = afterSequenceThis.Count();
                    inSequence = inSequence.SkipWhile(ch => ch != startCh);
                    // The length test requires at least one byte after the pattern, so a match at
                    // the very end of the data counts as a miss and the search ends with null.
                    if ((inSequence != null) && (inSequence.Count() > afterSearchLength) && (afterSequenceThis.SequenceEqual(inSequence.Take(afterSearchLength))))
                    {
                        if (inSequence.Count() > afterSearchLength) return inSequence.Skip(afterSequenceThis.Count());
                        else return null;
                    }
                    else
                    {
                        if ( (inSequence == null) || (inSequence.Count() == 0) ) return null;
                        inSequence = inSequence.Skip(1);    // skip next error char in #toSeachIn and search again
                    }
                }
                return null;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(CopyAfterThis) + "()")); }
        }

        public static byte[] SwapByteInWord(this byte[] data)
        {
            try
            {
                if (data != null)
                {
                    // Steps two bytes at a time, so the array needs an even length; an odd length
                    // makes data[i + 1] run past the end and throw. E.g. 01 02 03 04 becomes 02 01
                    // 04 03.
                    for (Int64 i = 0; i < data.Length; i += 2)
                    {
                        byte savCh0 = data[i];                      // swap byte 0 and byte 1
                        data[i] = data[i + 1];
                        data[i + 1] = savCh0;
                    }
                }
                return data!;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(SwapByteInWord) + "()")); }
        }

        public static bool IsEqual(this byte[] array1, byte[] array2)
        {
            try
            {
                // Null on either side or different lengths give false without comparing contents.
                return (array1 != null) && (array2 != null) && (array1.Length == array2.Length) ? array1.SequenceEqual(array2) : false;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(IsEqual) + "()")); }
        }

        public static List<byte[]>? SliceSameSize(this byte[] source, long startIndex, long eachSliceLength)
        {
            try
            {
                if (source == null) return null;
                Int64 length = source.Length;
                List<byte[]> slices = [];
                // Each slice is exactly eachSliceLength bytes, so the bytes from startIndex to the
                // end must divide evenly. E.g. 10 bytes from index 2 in slices of 4 give two
                // slices, while from index 0 the third slice overruns and throws. eachSliceLength
                // must be positive for the loop to advance.
                for (var i = startIndex; i < length; i += eachSliceLength)
                {
                    slices.Add(source.Copy(i, eachSliceLength));
                }
                return slices;
            }
            catch (Exception ex)
            { throw new Exception(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(SliceSameSize) + "()")); }
        }

        public static byte[] Slice(this byte[] source, long startIndex, long length)
        {
            try
            {
                // Same copy as Copy with a length, but failures surface as
                // InvalidOperationException.
                byte[] slice = new byte[length];
                Array.Copy(source, startIndex, slice, 0, length);
                return slice;
            }
            catch (Exception ex)
            { throw new InvalidOperationException(ex.ToFuncErrorText(typeof(ByteArrayExtensionClass).ToString(), nameof(Slice) + "()")); }
        }

        public static byte[] Fill(this byte[] data, byte valueForFill)
        {
            // A null array is returned as null; otherwise every byte is overwritten.
            if (data != null)
            {
                for (Int64 i = 0; i < data.Length; i++)
                {
                    data[i] = valueForFill;
                }
            }
            return data!;
        }

    }
}
