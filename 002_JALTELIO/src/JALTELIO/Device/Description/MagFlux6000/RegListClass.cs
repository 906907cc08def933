/*
 * Base for register lists: a subclass supplies Version, its own value descriptions (DataObjsUsed)
 * and its translation entries (TransArray), and this class answers lookups by DeviceValueID.
 * GetDataObj searches the subclass list first and then the shared standard-type table, so a device
 * entry overrides a standard one with the same ID. GetDataTransObjs searches TransArray by tag,
 * and HasTranslation builds on it. Each lookup keeps its last hit in an instance field and checks
 * it under a static lock before scanning. Failures from either lookup come back wrapped in a new
 * Exception.
 */
using System;
using System.Linq;
using JALTELIO.Base;
using JALTELIO.Device.Value;

namespace JALTELIO.Device.Description.MagFlux6000
{
    /// <summary>
    /// GetDataObj needs DataObjsUsed to be non-null. TransArray may be null only for
    /// HasTranslation, which checks it before looking anything up.
    /// </summary>
    internal abstract class RegListClass : IRegListClass
    {
        /// <summary>
        /// Each subclass supplies this value; the lookups here do not read it.
        /// </summary>
        public abstract int Version { get; }
        /// <summary>
        /// Translation entries searched by tag in GetDataTransObjs. If this is null, HasTranslation
        /// returns false, but a direct GetDataTransObjs call throws a wrapped exception.
        /// </summary>
        public abstract ValueTranslateClass[] TransArray { get; }
        /// <summary>
        /// Single-entry cache for GetDataObj that holds the last description returned. It starts as
        /// a placeholder built from DeviceValueID._Empty rather than null, and the first successful
        /// lookup of a different ID replaces it.
        /// </summary>
        protected MsgValueDescription _LastDataAccess = new MsgValueDescription(DeviceValueID._Empty);
        /// <summary>
        /// Single-entry cache for GetDataTransObjs; it is null until the first successful lookup.
        /// It is only ever replaced, never cleared, so a miss leaves the previous hit in place.
        /// </summary>
        protected ValueTranslateClass _LastDataTransAccess;

        /// <summary>
        /// Device-specific descriptions, searched before DataObjsStd_Types in GetDataObj. If this
        /// is null, FirstOrDefault throws and the call fails with a wrapped exception.
        /// </summary>
        public abstract MsgValueDescription[] DataObjsUsed { get; }
        /// <summary>
        /// Protected and empty, so instances come only from subclasses, which provide the data
        /// through the abstract properties.
        /// </summary>
        protected RegListClass()
        {

        }
        /// <summary>
        /// True only when GetDataTransObjs finds an entry whose Tags contain id and that entry's
        /// IsEmpty returns false. A null TransArray or no match gives false rather than an
        /// exception.
        /// </summary>
        public bool HasTranslation(DeviceValueID id)
        {
            if (TransArray != null)
            {
                var dto = GetDataTransObjs(id);
                if (dto != null)
                {
                    return !dto.IsEmpty();
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the translation entry whose Tags contain tag, or null when none does.
        /// </summary>
        public ValueTranslateClass GetDataTransObjs(DeviceValueID tag)
        {
            try
            {
                // The lock object is static, so every instance of every subclass serializes on it,
                // even though each instance has its own cache field. Holding the lock across both
                // the check and the update stops another thread from swapping the cache between
                // the two.
                lock (_lock_LastDataTransAccess)
                {
                    // Cache hit: the last returned entry already lists this tag, so the TransArray
                    // scan is skipped.
                    if (_LastDataTransAccess != null && _LastDataTransAccess.Tags.Any(id => id == tag))
                    {
                        return _LastDataTransAccess;
                    }
                    // Takes the first entry in TransArray order whose Tags include the tag, so
                    // when several entries share a tag, only the earliest is ever returned. Throws
                    // inside the try if TransArray is null.
                    var lastdto = TransArray.FirstOrDefault((data => data.Tags.Any(id => id == tag)));
                    // A found entry is cached and returned. When nothing matches, null comes back
                    // and the cache keeps its previous entry.
                    if (lastdto != null && lastdto.Tags != null && lastdto.Tags.Count() > 0)
                    {
                        _LastDataTransAccess = lastdto;
                        return _LastDataTransAccess;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a null TransArray, is rethrown as a plain Exception whose
                // text is built from the original exception, this object's ToString and the method
                // name. The original exception is passed only to that text builder and is not
                // attached as InnerException.
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, ToString(), nameof(GetDataTransObjs) + "()"));
            }
        }
        /// <summary>
        /// Returns the description whose ID equals tag, taken from DataObjsUsed or, failing that,
        /// from DataObjsStd_Types; returns null when neither list has it.
        /// </summary>
        public MsgValueDescription GetDataObj(DeviceValueID tag)
        {
            try
            {
                // Uses its own static lock, separate from the one for the translation lookup, so
                // one thread can run a data lookup while another runs a translation lookup.
                lock (_lock_LastDataAccess)
                {
                    // Cache hit: repeated lookups of the same ID skip both scans.
                    if (_LastDataAccess != null && _LastDataAccess.ID == tag)
                    {
                        return _LastDataAccess;
                    }
                    // The device list is searched first, so an entry here wins over a standard
                    // type with the same ID.
                    MsgValueDescription mvd = DataObjsUsed.FirstOrDefault(data => data.ID == tag);
                    if (mvd == null || mvd.ID != tag)
                    {
                        // Falls back to the shared standard-type table. For example, a tag of
                        // DeviceValueID.StdType_U16 with no device entry resolves to the U16
                        // standard description.
                        mvd = DataObjsStd_Types.FirstOrDefault(data => data.ID == tag);
                    }
                    // A hit from either list becomes the new cache entry. On a miss, null is
                    // returned and the cache stays as it was.
                    if (mvd != null && mvd.ID == tag)
                    {
                        _LastDataAccess = mvd;
                        return _LastDataAccess;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps failures the same way as GetDataTransObjs, for example when DataObjsUsed
                // is null.
                throw new Exception(LogMessageTool.ToFuncErrorText(ex, ToString(), nameof(GetDataObj) + "()"));
            }
        }
        /// <summary>
        /// Both locks are static while the caches they guard belong to each instance, so a lookup
        /// on any instance blocks the same kind of lookup on every other instance while it runs.
        /// </summary>
        private static readonly object _lock_LastDataTransAccess = new object();
        private static readonly object _lock_LastDataAccess = new object();
        /// <summary>
        /// Standard-type descriptions, shared by every subclass and consulted by GetDataObj after
        /// DataObjsUsed. Every entry passes -1 as the second constructor argument and ReadWrite as
        /// its access type. When an ID appears more than once, GetDataObj returns the first match
        /// in this order.
        /// </summary>
        protected static readonly MsgValueDescription[] DataObjsStd_Types =
            {
            new MsgValueDescription(DeviceValueID.StdType_Bool, -1, ValueDataType.Bool, ValueRW_Type.ReadWrite,
                "Standard Bool Value 0(No) / 1(Yes)"),

            new MsgValueDescription(DeviceValueID.StdType_B8, -1, ValueDataType.B8, ValueRW_Type.ReadWrite,
                "Standard Bit array 8bit"),
            new MsgValueDescription(DeviceValueID.StdType_U8, -1, ValueDataType.U8, ValueRW_Type.ReadWrite,
                "Standard Unsigned 8bit"),
            new MsgValueDescription(DeviceValueID.StdType_S8, -1, ValueDataType.S8, ValueRW_Type.ReadWrite,
                "Standard Signed 8bit"),

            new MsgValueDescription(DeviceValueID.StdType_B16, -1, ValueDataType.B16, ValueRW_Type.ReadWrite,
                "Standard Bit array 16bit"),
            new MsgValueDescription(DeviceValueID.StdType_U16, -1, ValueDataType.U16, ValueRW_Type.ReadWrite,
                "Standard Unsigned 16bit"),
            new MsgValueDescription(DeviceValueID.StdType_U16MJK_SN, -1, ValueDataType.U16MJK_SN, ValueRW_Type.ReadWrite,
                "Standard DORDEREX SN Unsigned 16bit"),
            new MsgValueDescription(DeviceValueID.StdType_S16, -1, ValueDataType.S16, ValueRW_Type.ReadWrite,
                "Standard Signed 16bit"),

            new MsgValueDescription(DeviceValueID.StdType_B32, -1, ValueDataType.B32, ValueRW_Type.ReadWrite,
                "Standard Bit array 32bit"),
            new MsgValueDescription(DeviceValueID.StdType_U32, -1, ValueDataType.U32, ValueRW_Type.ReadWrite,
                "Standard Unsigned 32bit"),
            new MsgValueDescription(DeviceValueID.StdType_U32MJK_SN, -1, ValueDataType.U32MJK_SN, ValueRW_Type.ReadWrite,
                "Standard Unsigned 32bit"),
            new MsgValueDescription(DeviceValueID.StdType_S32, -1, ValueDataType.S32, ValueRW_Type.ReadWrite,
                "Standard Signed 32bit"),
            new MsgValueDescription(DeviceValueID.StdType_F32, -1, ValueDataType.F32, ValueRW_Type.ReadWrite,
                "Standard floating point 32bit"),

            new MsgValueDescription(DeviceValueID.StdType_B64, -1, ValueDataType.B64, ValueRW_Type.ReadWrite,
                "Standard Bit array 64bit"),
            new MsgValueDescription(DeviceValueID.StdType_U64, -1, ValueDataType.U64, ValueRW_Type.ReadWrite,
                "Standard Unsigned 64bit"),
            new MsgValueDescription(DeviceValueID.StdType_S64, -1, ValueDataType.S64, ValueRW_Type.ReadWrite,
                "Standard Signed 64bit"),
            new MsgValueDescription(DeviceValueID.StdType_F64, -1, ValueDataType.F64, ValueRW_Type.ReadWrite,
                "Standard floating point 64bit"),

            new MsgValueDescription(DeviceValueID.StdType_U128, -1, ValueDataType.U128, ValueRW_Type.ReadWrite,
                "Standard Unsigned 128bit"),

            new MsgValueDescription(DeviceValueID.StdType_Array6B, -1, ValueDataType.Array6B, ValueRW_Type.ReadWrite,
                "Standard Read Array 6Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array8B, -1, ValueDataType.Array8B, ValueRW_Type.ReadWrite,
                "Standard Read Array 8Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array10B, -1, ValueDataType.Array10B, ValueRW_Type.ReadWrite,
                "Standard Read Array 10Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array12B, -1, ValueDataType.Array12B, ValueRW_Type.ReadWrite,
                "Standard Read Array 12Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array20B, -1, ValueDataType.Array20B, ValueRW_Type.ReadWrite,
                "Standard Read Array 20Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array24B, -1, ValueDataType.Array24B, ValueRW_Type.ReadWrite,
                "Standard Read Array 24Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array32B, -1, ValueDataType.Array32B, ValueRW_Type.ReadWrite,
                "Standard Read Array 32Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array64B, -1, ValueDataType.Array64B, ValueRW_Type.ReadWrite,
                "Standard Read Array 64Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array96B, -1, ValueDataType.Array96B, ValueRW_Type.ReadWrite,
                "Standard Read Array 96Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array128B, -1, ValueDataType.Array128B, ValueRW_Type.ReadWrite,
                "Standard Read Array 128Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array136B, -1, ValueDataType.Array136B, ValueRW_Type.ReadWrite,
                "Standard Read Array 136Bytes"),
            new MsgValueDescription(DeviceValueID.StdType_Array250B, -1, ValueDataType.Array250B, ValueRW_Type.ReadWrite,
                "Standard Read Array 252Bytes"),


            new MsgValueDescription(DeviceValueID.StdType_STR6E, -1, ValueDataType.STR6E, ValueRW_Type.ReadWrite,
                "Standard Email Text 6 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR6S, -1, ValueDataType.STR6S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 6 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR6, -1, ValueDataType.STR6, ValueRW_Type.ReadWrite,
                "Standard Text 6 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR8E, -1, ValueDataType.STR8E, ValueRW_Type.ReadWrite,
                "Standard Email Text 8 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR8S, -1, ValueDataType.STR8S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 8 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR8, -1, ValueDataType.STR8, ValueRW_Type.ReadWrite,
                "Standard Text 8 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR10E, -1, ValueDataType.STR10E, ValueRW_Type.ReadWrite,
                "Standard Email Text 10 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR10S, -1, ValueDataType.STR10S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 10 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR10, -1, ValueDataType.STR10, ValueRW_Type.ReadWrite,
                "Standard Text 10 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR16E, -1, ValueDataType.STR16E, ValueRW_Type.ReadWrite,
                "Standard Email Text 16 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR16S, -1, ValueDataType.STR16S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 16 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR16, -1, ValueDataType.STR16, ValueRW_Type.ReadWrite,
                "Standard Text 16 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR18E, -1, ValueDataType.STR18E, ValueRW_Type.ReadWrite,
                "Standard Email Text 18 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR18S, -1, ValueDataType.STR18S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 18 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR18, -1, ValueDataType.STR18, ValueRW_Type.ReadWrite,
                "Standard Text 18 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR20E, -1, ValueDataType.STR20E, ValueRW_Type.ReadWrite,
                "Standard Email Text 20 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR20S, -1, ValueDataType.STR20S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 20 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR20, -1, ValueDataType.STR20, ValueRW_Type.ReadWrite,
                "Standard Text 20 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR22E, -1, ValueDataType.STR22E, ValueRW_Type.ReadWrite,
                "Standard Email Text 22 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR22S, -1, ValueDataType.STR22S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 22 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR22, -1, ValueDataType.STR22, ValueRW_Type.ReadWrite,
                "Standard Text 22 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR30E, -1, ValueDataType.STR30E, ValueRW_Type.ReadWrite,
                "Standard Email Text 30 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR30S, -1, ValueDataType.STR30S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 30 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR30, -1, ValueDataType.STR30, ValueRW_Type.ReadWrite,
                "Standard Text 30 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR32E, -1, ValueDataType.STR32E, ValueRW_Type.ReadWrite,
                "Standard Email Text 32 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR32S, -1, ValueDataType.STR32S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 32 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR32, -1, ValueDataType.STR32, ValueRW_Type.ReadWrite,
                "Standard Text 32 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR64E, -1, ValueDataType.STR64E, ValueRW_Type.ReadWrite,
                "Standard Email Text 64 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR64S, -1, ValueDataType.STR64S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 64 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR64, -1, ValueDataType.STR64, ValueRW_Type.ReadWrite,
                "Standard Text 64 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR100E, -1, ValueDataType.STR100E, ValueRW_Type.ReadWrite,
                "Standard Email Text 100 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR100S, -1, ValueDataType.STR100S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 100 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR100, -1, ValueDataType.STR100, ValueRW_Type.ReadWrite,
                "Standard Text 100 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR128E, -1, ValueDataType.STR128E, ValueRW_Type.ReadWrite,
                "Standard Email Text 128 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR128S, -1, ValueDataType.STR128S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 128 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR128, -1, ValueDataType.STR128, ValueRW_Type.ReadWrite,
                "Standard Text 128 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR240E, -1, ValueDataType.STR240E, ValueRW_Type.ReadWrite,
                "Standard Email Text 256 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR240S, -1, ValueDataType.STR240S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 256 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR240, -1, ValueDataType.STR240, ValueRW_Type.ReadWrite,
                "Standard Text 256 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR10E, -1, ValueDataType.STR10E, ValueRW_Type.ReadWrite,
                "Standard Email Text 10 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR16E, -1, ValueDataType.STR16E, ValueRW_Type.ReadWrite,
                "Standard Email Text 16 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR18E, -1, ValueDataType.STR18E, ValueRW_Type.ReadWrite,
                "Standard Email Text 18 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR20E, -1, ValueDataType.STR20E, ValueRW_Type.ReadWrite,
                "Standard Email Text 20 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR22E, -1, ValueDataType.STR22E, ValueRW_Type.ReadWrite,
                "Standard Email Text 22 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR32E, -1, ValueDataType.STR32E, ValueRW_Type.ReadWrite,
                "Standard Email Text 32 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR64E, -1, ValueDataType.STR64E, ValueRW_Type.ReadWrite,
                "Standard Email Text 64 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR100E, -1, ValueDataType.STR100E, ValueRW_Type.ReadWrite,
                "Standard Email Text 100 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR128E, -1, ValueDataType.STR128E, ValueRW_Type.ReadWrite,
                "Standard Email Text 128 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR240E, -1, ValueDataType.STR240E, ValueRW_Type.ReadWrite,
                "Standard Email Text 240 char"),

            new MsgValueDescription(DeviceValueID.StdType_STR6S, -1, ValueDataType.STR6S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 6 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR10S, -1, ValueDataType.STR10S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 10 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR16S, -1, ValueDataType.STR16S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 16 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR18S, -1, ValueDataType.STR18S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 18 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR20S, -1, ValueDataType.STR20S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 20 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR22S, -1, ValueDataType.STR22S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 22 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR32S, -1, ValueDataType.STR32S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 32 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR64S, -1, ValueDataType.STR64S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 64 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR100S, -1, ValueDataType.STR100S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 100 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR128S, -1, ValueDataType.STR128S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 128 char"),
            new MsgValueDescription(DeviceValueID.StdType_STR240S, -1, ValueDataType.STR240S, ValueRW_Type.ReadWrite,
                "Standard SMS Text 240 char"),

            new MsgValueDescription(DeviceValueID.StdType_U16UNIT, -1, ValueDataType.U16UNIT, ValueRW_Type.ReadWrite,
                "Standard UNIT"),
            new MsgValueDescription(DeviceValueID.StdType_U16TEXTID, -1, ValueDataType.U16TEXTID, ValueRW_Type.ReadWrite,
                "Standard Text ID"),

            new MsgValueDescription(DeviceValueID.StdType_TIME_ymdhms, -1, ValueDataType.TIME_ymdhms,
                ValueRW_Type.ReadWrite,
                "Standard Time as ymdhms"),

                };
    }
}
