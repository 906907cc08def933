/*
 * Models a flow-meter calibration as pairs of reference and reported flow rates in litres per
 * second, plus a list of such pairs that can be saved to and loaded from XML. Equality for both
 * types runs through CompareTo: operator == handles the same-reference and null cases, then calls
 * Equals(T), which checks for a CompareTo result of 0, and Equals(object) routes back through
 * operator ==. The list type compares point by point with the point type's != operator. Two sets
 * match only when they hold the same number of points, with identical values, in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace JALTELIO
{
    [Serializable]
    public class CalibrationPoint : IComparable<CalibrationPoint>, IEquatable<CalibrationPoint>
    {
        public float ReferenceFlowRate_lps { get; set; }
        public float ReportedFlowRate_lps { get; set; }
        /// <summary>
        /// Both rates start at 0, the same value the padding in CalibrationPoints uses for unused
        /// slots.
        /// </summary>
        public CalibrationPoint()
        {
            ReferenceFlowRate_lps = ReportedFlowRate_lps = 0;
        }

        public CalibrationPoint(float referenceFlowRate_lps, float reportedFlowRate_lps)
        {
            ReferenceFlowRate_lps = referenceFlowRate_lps;
            ReportedFlowRate_lps = reportedFlowRate_lps;
        }

        public override string ToString()
        {
            // Multiplying by 3.6 turns l/s into m3/h; for example 2.5 l/s prints as 9.000000 m3/h,
            // each number right-aligned in 11 characters with six decimals.
            return $"Ref={ReferenceFlowRate_lps * 3.6,11:F6} m3/h DUT={ReportedFlowRate_lps * 3.6,11:F6} m3/h " +
                $"(Ref={ReferenceFlowRate_lps,11:F6} l/s DUT={ReportedFlowRate_lps,11:F6} l/s)";
        }

        /// <summary>
        ///  With interface IComparable<CalibrationPoint>
        /// </summary>
        public int CompareTo(CalibrationPoint other)
        {

            // A null other gives -1 instead of throwing.
            if (other == null)
                return -1;

            // Both rates are compared as exact floats, and any difference gives -1, so the only
            // results are 0 for equal and -1 for everything else.
            if (ReferenceFlowRate_lps != other.ReferenceFlowRate_lps || ReportedFlowRate_lps != other.ReportedFlowRate_lps)
                return -1;

            return 0;
        }
        public bool Equals(CalibrationPoint other)
        {
            return CompareTo(other) == 0;
        }
        public override bool Equals(object obj)
        {
            //Check for null and compare run-time types.
            if (!(obj is CalibrationPoint))
                return false;

            CalibrationPoint tmp = (CalibrationPoint)obj;
            // Goes through operator ==, which after its reference and null checks calls the typed
            // Equals(CalibrationPoint); that overload is picked because its argument is typed, so
            // the call does not come back here.
            return this == tmp;
        }
        public override int GetHashCode()
        {

            // Points equal under CompareTo have identical floats, so they produce the same hash.
            int hash =
                    Base.HashTools.ShiftAndWrap(ReferenceFlowRate_lps.GetHashCode(), 2) ^
                    (ReportedFlowRate_lps.GetHashCode());

            return hash;
        }

        /// <summary>
        ///     Fast shortcut for compare
        /// This implementation is not 100% standart, see https://www.infoworld.com/article/3037588/how-to-implement-equality-in-c.html 
        /// </summary>
        public static bool operator == (CalibrationPoint a, CalibrationPoint b)
        {
            // The same reference, including two nulls, is equal without calling any method.
            if (ReferenceEquals(a, b))
                return true;

            // Compare using IEquatable.Equals. First check null condition.
            if (ReferenceEquals(a, null))
            {
                if (ReferenceEquals(b, null))
                    return true;
                else
                    return false;
            }

            // a is known non-null here; b may still be null, which CompareTo treats as unequal.
            return a.Equals(b);
        }
        /// <summary>
        ///     Fast shortcut for compare (not equals)
        /// This implementation is not 100% standart, see https://www.infoworld.com/article/3037588/how-to-implement-equality-in-c.html 
        /// </summary>
        public static bool operator != (CalibrationPoint a, CalibrationPoint b)
        {
            return !(a == b);
        }
        /// <summary>
        ///     Overload operator <
        /// </summary>
        public static bool operator < (CalibrationPoint a, CalibrationPoint b)
        {
            // The ordering operators read CompareTo, which yields only 0 or -1; a null left
            // operand throws on the call.
            return (a.CompareTo(b) < 0);
        }
        /// <summary>
        ///     Overload operator > for comparing 2 references
        /// </summary>
        public static bool operator > (CalibrationPoint a, CalibrationPoint b)
        {
            return (a.CompareTo(b) > 0);
        }
        /// <summary>
        ///     Overload operator >= for comparing 2 calibration points
        /// </summary>
        public static bool operator >= (CalibrationPoint a, CalibrationPoint b)
        {
            return (a.CompareTo(b) >= 0);
        }
        /// <summary>
        ///     Overload operator <= for comparing 2 calibration points
        /// </summary>
        public static bool operator <= (CalibrationPoint a, CalibrationPoint b)
        {
            return (a.CompareTo(b) <= 0);
        }
    }

    [Serializable]
    public class CalibrationPoints : IComparable<CalibrationPoints>, IEquatable<CalibrationPoints>
    {
        /// <summary>
        /// Replaced as a whole only by the constructors and LoadFromFile; outside code can read and
        /// edit the items but cannot reassign the list.
        /// </summary>
        public List<CalibrationPoint> calibrations { get; private set; }

        public void SaveToFile(string filePath)
        {
            // Only the list is written, not this wrapper, which matches LoadFromFile reading back
            // a List<CalibrationPoint>.
            Base.XML.XMLWriteFuncClass.WriteToXmlFile(filePath, calibrations, false);
        }
        public bool LoadFromFile(string filePath)
        {
            // The previous list is replaced by whatever the reader returns, and the result reports
            // only whether that list is non-null.
            calibrations = Base.XML.XMLWriteFuncClass.ReadFromXmlFile<List<CalibrationPoint>>(filePath);
            return IsOkay();
        }
        public CalibrationPoints()
        {
            calibrations = new List<CalibrationPoint>();
        }
        /// <summary>
        /// Pads the list to a fixed size: 3 points with maxTotalPoints 5 get two (0,0) points
        /// appended, 6 points throw, and exactly 5 are kept as they are. The caller's list is
        /// extended in place and stored, not copied, so later changes to it show up here.
        /// </summary>
        public CalibrationPoints(List<CalibrationPoint> cal_points, int maxTotalPoints)
        {
            if (null == cal_points)
                throw new ArgumentNullException("Calibrations points can't be zero");

            if (cal_points.Count > maxTotalPoints)
                throw new Exception($"Has {cal_points.Count} calibrations points and only support {maxTotalPoints}");

            if (cal_points.Count < maxTotalPoints)
            {

                var missing_values = maxTotalPoints - cal_points.Count;
                cal_points.AddRange(Enumerable.Range(0, missing_values)
                    .Select(_ => new CalibrationPoint(0, 0)));
            }
            calibrations = cal_points;
        }
        public bool IsOkay()
        {
            // Count is never negative, so only a null list fails; an empty list passes.
            if (null == calibrations || 0 > calibrations.Count)
                return false;

            return true;
        }
        public int Get_number_of_calibrations()
        {
            // -1 marks a null list, distinct from 0 for an empty one.
            if (false == IsOkay())
                return -1;
            return calibrations.Count;
        }
        public override string ToString()
        {
            if (false == IsOkay())
                return "No valide calibration to print out";

            string txt = "";
            int i = 0;
            foreach (var val in calibrations)
            {
                // Each point becomes one line prefixed by its zero-based index, e.g. "0: Ref=...".
                txt += $"{i++}: {val}\n";
            }

            return txt;
        }
        /// <summary>
        ///  With interface IComparable<CalibrationPoints>
        /// </summary>
        public int CompareTo(CalibrationPoints other)
        {

            // Same pattern as the point type: the only results are 0 and -1, and a null or invalid
            // side gives -1.
            if (other == null)
                return -1;

            if (!IsOkay() || !other.IsOkay())
                return -1;

            // Sets of different lengths are unequal before any point is examined; sets padded with
            // the same maxTotalPoints always have matching lengths.
            if (Get_number_of_calibrations() != other.Get_number_of_calibrations())
                return -1;

            int number_of_elements = calibrations.Count;

            var this_calibrations = calibrations;
            var other_calibrations = other.calibrations;

            for (int i = 0; i < number_of_elements; i++)
            {
                // Uses CalibrationPoint's != operator, which means exact equality of both rates at
                // the same index, so order matters.
                if (this_calibrations[i] != other_calibrations[i])
                {
                    return -1;
                }
            }
            return 0;
        }
        public bool Equals(CalibrationPoints other)
        {
            return CompareTo(other) == 0;
        }
        public override bool Equals(object obj)
        {
            //Check for null and compare run-time types.
            if (!(obj is CalibrationPoints))
                return false;

            CalibrationPoints tmp = (CalibrationPoints)obj;
            return this == tmp;
        }
        public override int GetHashCode()
        {
            // A null list falls back to the reference-based hash, in line with CompareTo, which
            // treats such a set as unequal to any other instance.
            if (null == calibrations)
            {
                return base.GetHashCode();
            }

            int hash = 0;

            foreach (var calib in calibrations)
            {
                // Folds the point hashes in list order, starting from 0 (hash.GetHashCode() of an
                // int is the int itself). Equal sets, having equal points in the same order, hash
                // equally, and an empty list gives 0.
                hash = Base.HashTools.ShiftAndWrap(hash.GetHashCode(), 2) ^ calib.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        ///     Fast shortcut for compare
        /// This implementation is not 100% standart, see https://www.infoworld.com/article/3037588/how-to-implement-equality-in-c.html 
        /// </summary>
        public static bool operator == (CalibrationPoints a, CalibrationPoints b)
        {
            // This same-reference shortcut is the only way two sets with null lists compare equal.
            if (ReferenceEquals(a, b))
                return true;

            // Compare using IEquatable.Equals. First check null condition.
            if (ReferenceEquals(a, null))
            {
                if (ReferenceEquals(b, null))
                    return true;
                else
                    return false;
            }

            return a.Equals(b);
        }
        /// <summary>
        ///     Fast shortcut for compare (not equals)
        /// This implementation is not 100% standart, see https://www.infoworld.com/article/3037588/how-to-implement-equality-in-c.html 
        /// </summary>
        public static bool operator != (CalibrationPoints a, CalibrationPoints b)
        {
            return !(a == b);
        }
        /// <summary>
        ///     Overload operator <
        /// </summary>
        public static bool operator < (CalibrationPoints a, CalibrationPoints b)
        {
            // The ordering operators forward to CompareTo and throw when the left operand is null.
            return (a.CompareTo(b) < 0);
        }
        /// <summary>
        ///     Overload operator > for comparing 2 references
        /// </summary>
        public static bool operator > (CalibrationPoints a, CalibrationPoints b)
        {
            return (a.CompareTo(b) > 0);
        }
        /// <summary>
        ///     Overload operator >= for comparing 2 calibration sets
        /// </summary>
        public static bool operator >= (CalibrationPoints a, CalibrationPoints b)
        {
            return (a.CompareTo(b) >= 0);
        }
        /// <summary>
        ///     Overload operator <= for comparing 2 calibration sets
        /// </summary>
        public static bool operator <= (CalibrationPoints a, CalibrationPoints b)
        {
            return (a.CompareTo(b) <= 0);
        }
    }
}
