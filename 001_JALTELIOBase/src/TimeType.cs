/*
 * Selects whether a time value is treated as UTC or local.
 */
namespace JALTELIO.Base
{
    public enum TimeType { UTC, Local }
}
