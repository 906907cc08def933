/*
 * Declares two internal [Flags] enums naming failure alarm codes, the first numbering its members
 * 1 to 8 and the second 28 to 32, each with None = 0.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace magflux_6000_APP_EXT_
{
    /// <summary>
    /// These attributes only suppress StyleCop rules, including those on the leading underscores in
    /// member names, and have no runtime effect.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeCamelCase", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1602:EnumerationItemsMustBeDocumented", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1602:EnumerationItemsMustBeDocumented", Justification = "Reviewed.")]

    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:FieldNamesMustNotContainUnderscore", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:BackingFieldsMustNotBeginWithUnderscore", Justification = "Reviewed.") ]
    [Flags]
    internal enum AlarmBitsMask_Failure
    {
        /// <summary>
        /// None is the zero default, so an unset field of this type reads as None.
        /// </summary>
        None = 0,
        _GENERAL = 1,
        _COIL_FAULT = 2,
        _FLOW_CLOCK_TIME_ERROR = 3,
        _SDS_NOT_DETECTED = 4,
        _SDS_COMM_FAULT = 5,
        _SDS_INVALID_FORMAT = 6,
        _SDS_INVALID_INFORMATION = 7,
        _PDS_INVALID_SYSTEM_CALIBRATION_MET = 8,
    }

    [Flags]
    internal enum AlarmBitsMask_Failure2
    {
        None = 0,
        _INTERNAL_COMMUNICATION_FAILED      = 28,
        _PDS_INVALID_SYSTEM_CALIBRATION_APP = 29,
        _CONFIGURATION_IS_FAILING           = 30,
        _EXT_FLASH_IS_FAILING               = 31,
        _FAILING_INTERNAL_CODE_EXECUTION    = 32,
    }
}
