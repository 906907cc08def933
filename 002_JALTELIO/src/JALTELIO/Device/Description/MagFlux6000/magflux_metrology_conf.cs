/*
 * Holds five static readonly two-bit masks: UseStatusBitMask_Failure and
 * UseStatusBitMask_OutOffSpec are 0b11 (3), and the other three are 0b00 (0).
 */
namespace JALTELIO.Device.Description.MagFlux6000
{
    internal class magflux_metrology_conf
    {
        internal static readonly uint UseStatusBitMask_Failure = 0b11;
        internal static readonly uint UseStatusBitMask_FuncChk = 0b00;
        internal static readonly uint UseStatusBitMask_OutOffSpec = 0b11;
        internal static readonly uint UseStatusBitMask_Maint = 0b00;
        internal static readonly uint UseStatusBitMask_Misc = 0b00;
    }
}
