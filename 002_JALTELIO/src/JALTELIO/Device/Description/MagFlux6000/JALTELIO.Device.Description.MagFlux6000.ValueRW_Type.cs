/*
 * States a value's access direction; ReadOnly is 0, so an unset one reads as ReadOnly.
 */
using JALTELIO.Communication;
using JALTELIO.Communication.ValueEncoders;
using JALTELIO.Device.Value;


namespace JALTELIO.Device.Description.MagFlux6000
{
    public enum ValueRW_Type
    {
        ReadOnly = 0,
        WriteOnly,
        ReadWrite,
        Unknown,
    }
}
