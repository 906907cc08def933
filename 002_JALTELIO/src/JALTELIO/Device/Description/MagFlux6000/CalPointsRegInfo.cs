/*
 * Same pairing as CalPointIDs, but it holds full MsgValueDescription objects instead of IDs, set
 * once in the constructor. ToString reads Name from both, so neither may be null when it runs.
 */
using JALTELIO.Device.Value;

namespace JALTELIO.Device.Description.MagFlux6000
{
    internal class CalPointsRegInfo
    {
        public MsgValueDescription Reference { get; }
        public MsgValueDescription Reported { get; }

        public CalPointsRegInfo(
            MsgValueDescription reference,
            MsgValueDescription reported)
        {
            Reference = reference;
            Reported = reported;
        }

        public override string ToString()
        {
            return $"Cal point ref={Reference.Name} rep={Reported.Name}";
        }
    }
}
