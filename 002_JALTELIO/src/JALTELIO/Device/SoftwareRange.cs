/*
 * Describes inclusive version ranges and tests a version against a list of them, using the
 * SoftwareClass operators, so a negative sub number counts as 0 at either bound.
 */
using System.Linq;

namespace JALTELIO.Device
{
    public static class SoftwareRangeFunctions
    {
        /// <summary>
        /// True on the first range that contains the version; an empty array gives false.
        /// </summary>
        public static bool IsInRange(this SoftwareRange[] supportRange, SoftwareClass version)
        {
            foreach (SoftwareRange range in supportRange)
                if (range.IsInRange(version))
                    return true;
            return false;
        }
    }
    public class SoftwareRange
    {
        SoftwareClass From { get; set; }
        SoftwareClass To { get; set; }
        public SoftwareRange(SoftwareClass from, SoftwareClass to)
        {
            From = from;
            To = to;
        }
        public SoftwareRange(int fromMainVersion, int toMainVersion)
        {
            From = new SoftwareClass(fromMainVersion, 0);
            // Sub 999 as the upper bound takes in every three-digit sub number of the last main
            // number: range 5 to 7 contains 7-999 but not 8-000.
            To = new SoftwareClass(toMainVersion, 999);
        }
        public SoftwareRange(int fromMainVersion, short fromSubVersion, int toMainVersion)
        {
            From = new SoftwareClass(fromMainVersion, fromSubVersion);
            To = new SoftwareClass(toMainVersion, 999);
        }
        public bool IsInRange(SoftwareClass version)
        {
            return version >= From && version <= To;
        }
    }
}
