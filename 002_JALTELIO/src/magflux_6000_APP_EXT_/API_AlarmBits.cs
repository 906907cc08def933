/*
 * Declares three parallel families of flag enums, AlarmBitsMask_, AlarmBits_ and StatusBits_, each
 * split into Failure, FunctionCheck, Maintenance, Miscellaneous and OutOfSpecification groups,
 * plus an overview enum for each family. The three families repeat the same member names with the
 * same numbers. So a value such as _COIL_FAULT = 2 means the same condition whichever family it is
 * read through, and a numeric cast between families keeps its meaning. No methods appear here; the
 * enums only give names to numeric codes.
 */
namespace magflux_6000_APP_EXT_
{
  using System;

  /// <summary>
  /// Each group has a base enum and a matching '2' enum. Here the base holds _TEST_FLOW_ENABLED =
  /// 1, and FunctionCheck2 below defines only None.
  /// </summary>
  [Flags] internal enum AlarmBitsMask_FunctionCheck
  {
    /// <summary>
    /// None = 0 is the value a default-initialised field of any of these enums holds, and it
    /// matches no other member.
    /// </summary>
    None                     = 0,
    _TEST_FLOW_ENABLED       = 1,
  }
  [Flags] internal enum AlarmBitsMask_FunctionCheck2
  {
    None                     = 0,
  }
  [Flags] internal enum AlarmBitsMask_Maintenance
  {
    None                     = 0,
  }
  [Flags] internal enum AlarmBitsMask_Maintenance2
  {
    None                     = 0,
  }
  /// <summary>
  /// Members take consecutive numbers 1 to 5, so each value identifies one flow condition:
  /// _ZEROING_FLOW is 3, the number after _REVERSE_FLOW = 2.
  /// </summary>
  [Flags] internal enum AlarmBitsMask_Miscellaneous
  {
    None                        = 0,
    _FORWARD_FLOW               = 1,
    _REVERSE_FLOW               = 2,
    _ZEROING_FLOW               = 3,
    _FORWARD_LOW_FLOW_CUT_OFF   = 4,
    _REVERSE_LOW_FLOW_CUT_OFF   = 5,
  }
  /// <summary>
  /// The '2' enums do not restart at 1. Here the members sit at 31 and 32, the top of the 1 to 32
  /// range used across this file.
  /// </summary>
  [Flags] internal enum AlarmBitsMask_Miscellaneous2
  {
    None                              = 0,
    _MA_OUTPUT_IS_FAILING             = 31,
    _CONFIGURATION_RESET_TO_DEFAULTS  = 32,
  }
  /// <summary>
  /// Empty pipe is code 1 and ADC saturation is code 2; the OutOfSpecification2 partner below
  /// defines only None.
  /// </summary>
  [Flags] internal enum AlarmBitsMask_OutOfSpecification
  {
    None                        = 0,
    _EMPTY_PIPE                 = 1,
    _ADC_SATURATED              = 2,
  }
  [Flags] internal enum AlarmBitsMask_OutOfSpecification2
  {
    None                        = 0,
  }
  /// <summary>
  /// Failure group without Mask in its name, holding eight codes 1 to 8 for general, coil,
  /// flow-clock, SDS and PDS conditions. StatusBits_Failure and MET_StatusBits_Failure repeat these
  /// codes exactly.
  /// </summary>
  [Flags] internal enum AlarmBits_Failure
  {
    None                            = 0,
    _GENERAL                        = 1,
    _COIL_FAULT                     = 2,
    _FLOW_CLOCK_TIME_ERROR          = 3,
    _SDS_NOT_DETECTED               = 4,
    _SDS_COMM_FAULT                 = 5,
    _SDS_INVALID_FORMAT             = 6,
    _SDS_INVALID_INFORMATION        = 7,
    _PDS_INVALID_SYSTEM_CALIBRATION_MET = 8,
  }
  /// <summary>
  /// Continues the failure codes at 28 to 32, leaving 9 to 27 with no member in this pair of enums.
  /// </summary>
  [Flags] internal enum AlarmBits_Failure2
  {
    None                                = 0,
    _INTERNAL_COMMUNICATION_FAILED      = 28,
    _PDS_INVALID_SYSTEM_CALIBRATION_APP = 29,
    _CONFIGURATION_IS_FAILING           = 30,
    _EXT_FLASH_IS_FAILING               = 31,
    _FAILING_INTERNAL_CODE_EXECUTION    = 32,
  }
  [Flags] internal enum AlarmBits_FunctionCheck
  {
    None                     = 0,
    _TEST_FLOW_ENABLED       = 1,
  }
  [Flags] internal enum AlarmBits_FunctionCheck2
  {
    None                     = 0,
  }
  [Flags] internal enum AlarmBits_Maintenance
  {
    None                     = 0,
  }
  [Flags] internal enum AlarmBits_Maintenance2
  {
    None                     = 0,
  }
  [Flags] internal enum AlarmBits_Miscellaneous
  {
    None                        = 0,
    _FORWARD_FLOW               = 1,
    _REVERSE_FLOW               = 2,
    _ZEROING_FLOW               = 3,
    _FORWARD_LOW_FLOW_CUT_OFF   = 4,
    _REVERSE_LOW_FLOW_CUT_OFF   = 5,
  }
  [Flags] internal enum AlarmBits_Miscellaneous2
  {
    None                              = 0,
    _MA_OUTPUT_IS_FAILING             = 31,
    _CONFIGURATION_RESET_TO_DEFAULTS  = 32,
  }
  [Flags] internal enum AlarmBits_OutOfSpecification
  {
    None                        = 0,
    _EMPTY_PIPE                 = 1,
    _ADC_SATURATED              = 2,
  }
  [Flags] internal enum AlarmBits_OutOfSpecification2
  {
    None                        = 0,
  }
  /// <summary>
  /// Lists the five groups as codes 1 to 5. For example, an overview value of 3 points to the
  /// Maintenance group, whose enums here define only None.
  /// </summary>
  [Flags] internal enum AlarmBits_overview
  {
    None                    = 0,
    _FAILURE                = 1,
    _FUNCTION_CHECK         = 2,
    _MAINTENANCE_REQUIRED   = 3,
    _OUT_OF_SPECIFICATION   = 4,
    _MISCELLANEOUS          = 5,
  }

  /// <summary>
  /// The StatusBits_ family carries the same names and numbers as AlarmBits_ above, member for
  /// member.
  /// </summary>
  [Flags] internal enum StatusBits_Failure
  {
    None                            = 0,
    _GENERAL                        = 1,
    _COIL_FAULT                     = 2,
    _FLOW_CLOCK_TIME_ERROR          = 3,
    _SDS_NOT_DETECTED               = 4,
    _SDS_COMM_FAULT                 = 5,
    _SDS_INVALID_FORMAT             = 6,
    _SDS_INVALID_INFORMATION        = 7,
    _PDS_INVALID_SYSTEM_CALIBRATION_MET = 8,
  }
  [Flags] internal enum StatusBits_Failure2
  {
    None                                = 0,
    _INTERNAL_COMMUNICATION_FAILED      = 28,
    _PDS_INVALID_SYSTEM_CALIBRATION_APP = 29,
    _CONFIGURATION_IS_FAILING           = 30,
    _EXT_FLASH_IS_FAILING               = 31,
    _FAILING_INTERNAL_CODE_EXECUTION    = 32,
  }
  [Flags] internal enum StatusBits_FunctionCheck
  {
    None                     = 0,
    _TEST_FLOW_ENABLED       = 1,
  }
  [Flags] internal enum StatusBits_FunctionCheck2
  {
    None                     = 0,
  }
  [Flags] internal enum StatusBits_Maintenance
  {
    None                     = 0,
  }
  [Flags] internal enum StatusBits_Maintenance2
  {
    None                     = 0,
  }
  [Flags] internal enum StatusBits_Miscellaneous
  {
    None                        = 0,
    _FORWARD_FLOW               = 1,
    _REVERSE_FLOW               = 2,
    _ZEROING_FLOW               = 3,
    _FORWARD_LOW_FLOW_CUT_OFF   = 4,
    _REVERSE_LOW_FLOW_CUT_OFF   = 5,
  }
  [Flags] internal enum StatusBits_Miscellaneous2
  {
    None                              = 0,
    _MA_OUTPUT_IS_FAILING             = 31,
    _CONFIGURATION_RESET_TO_DEFAULTS  = 32,
  }
  [Flags] internal enum StatusBits_OutOfSpecification
  {
    None                        = 0,
    _EMPTY_PIPE                 = 1,
    _ADC_SATURATED              = 2,
  }
  [Flags] internal enum StatusBits_OutOfSpecification2
  {
    None                        = 0,
  }
  /// <summary>
  /// Same five group codes as AlarmBits_overview, 1 for Failure through 5 for Miscellaneous.
  /// </summary>
  [Flags] internal enum StatusBits_overview
  {
    None                    = 0,
    _FAILURE                = 1,
    _FUNCTION_CHECK         = 2,
    _MAINTENANCE_REQUIRED   = 3,
    _OUT_OF_SPECIFICATION   = 4,
    _MISCELLANEOUS          = 5,
  }
}
