/*
 * Pairs two DeviceValueID keys for one calibration point, a reference and a reported value, both
 * fixed at construction; ToString prints both.
 */
using JALTELIO.Device.Value;

namespace JALTELIO.Device.Description.MagFlux6000
{
    internal class CalPointIDs
    {
        public DeviceValueID Reference { get; }
        public DeviceValueID Reported { get; }

        public CalPointIDs(DeviceValueID reference, DeviceValueID reported)
        {
            Reference = reference;
            Reported = reported;
        }

        public override string ToString()
        {
            return $"Cal point ref={Reference} rep={Reported}";
        }
    }
}
