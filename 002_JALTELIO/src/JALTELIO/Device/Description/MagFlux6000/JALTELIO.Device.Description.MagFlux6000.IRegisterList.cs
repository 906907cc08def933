/*
 * Describes a register list: its layout version, the value descriptions and translations it holds,
 * and lookups of either by DeviceValueID.
 */
using JALTELIO.Device.Value;

namespace JALTELIO.Device.Description.MagFlux6000
{
    interface IRegListClass
    {
        int Version { get; } //register list versionen der viser kolonnestrukturen som læses
        ValueTranslateClass[] TransArray { get; }
        bool HasTranslation(DeviceValueID id);
        ValueTranslateClass GetDataTransObjs(DeviceValueID tag);
        MsgValueDescription[] DataObjsUsed { get; }
        MsgValueDescription GetDataObj(DeviceValueID tag);
    }
}
