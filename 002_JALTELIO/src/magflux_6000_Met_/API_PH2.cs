/*
 * Declares the metrology-side names for the codes that the application side keeps under a MET_
 * prefix. These include sampling scheme, coil frequency, EEPROM, empty pipe, external ADC, flange,
 * flow direction, median filter, calibration, production control, reset, SDS, login and preload
 * settings. Each enum here carries the same member values as its MET_ counterpart in
 * magflux_6000_APP_EXT_, so a numeric cast between them keeps the meaning. Control enums name one
 * command per value, while the [Flags] status enums number their conditions consecutively from 1.
 */
namespace magflux_6000_Met_
{
  using System;

  /// <summary>
  /// Two schemes, code 0 and code 1; a default-initialised field of this type holds _32_40.
  /// </summary>
  internal enum SamplingSchemeCode
  {
    _32_40 = 0,
    _20_40 = 1,
  }
  /// <summary>
  /// 코일 구동 주파수 설정
  /// </summary>
  internal enum CoilDriverFrequencyConfig
  {
    /// <summary>
    /// Code n selects, by name, 0.625 times 2 to the power n: code 3 gives _5, since 0.625 × 8 = 5.
    /// </summary>
    _0_625  =  0,
    _1_25   =  1,
    _2_5    =  2,
    _5      =  3,
    _10     =  4,
  }
  /// <summary>
  /// Eight codes, 1 to 8, in the order of their abbreviated names; _UNUSED = 7 names no condition.
  /// </summary>
  [Flags] internal enum EEPROM_Status
  {
    None    = 0,
    _WIP    = 1,
    _WEL    = 2,
    _BP0    = 3,
    _BP1    = 4,
    _BUSY   = 5,
    _ERROR  = 6,
    _UNUSED = 7,
    _WPEN   = 8,
  }
  /// <summary>
  /// Empty pipe 감지 능력 설정 (Full only or Full+Empty)
  /// </summary>
  internal enum EmptyPipeControl
  {
    /// <summary>
    /// Detection level 0 is off, 1 is flags only and 2 is full, so a default-initialised field
    /// reads as off.
    /// </summary>
    _EPD_DISABLED           = 0,
    _ENABLED_W_FLAGS_ONLY   = 1,
    _EPD_ENABLED_FULL       = 2,
  }
  /// <summary>
  /// Six conditions numbered 1 to 6: empty pipe, above empty, between full and empty, below full,
  /// flow changing, and an untrusted EPD Z value.
  /// </summary>
  [Flags] internal enum EmptyPipeStatus
  {
    None                            = 0,
    _EMPTY_PIPE                     = 1,
    _ABOVE_EMPTY                    = 2,
    _BETWEEN_FULL_AND_EMPTY         = 3,
    _BELOW_FULL                     = 4,
    _FLOW_CHANGING                  = 5,
    _EPD_Z_VALUE_NOT_TRUSTED        = 6,
  }
  [Flags] internal enum ExtADC_Status
  {
    None = 0,
    _REFERENCE_VOLTAGE_MONITOR_FLAG_LEVEL_0 = 1,
    _REFERENCE_VOLTAGE_MONITOR_FLAG_LEVEL_1 = 2,
    _NEGATIVE_PGA_OUTPUT_AT_NEGATIVE_RAIL = 3,
    _NEGATIVE_PGA_OUTPUT_AT_POSITIVE_RAIL = 4,
    _POSITIVE_PGA_OUTPUT_AT_NEGATIVE_RAIL = 5,
    _POSITIVE_PGA_OUTPUT_AT_POSITIVE_RAIL = 6,
    _READY_FLAG = 7,
    _POWER_ON_RESET_FLAG = 8,
  }
  /// <summary>
  /// Calibration commands start at 1, so a field left at 0 names no command.
  /// </summary>
  internal enum ExtAdc_CalibCtrl
  {
    _ENTER_CALIBRATION_MODE = 1,
    _CONFIRM_CALIBRATION = 2,
    _ABORT_CALIBRATION = 3,
  }
  /// <summary>
  /// Only 1, 9 and 12 name conditions; every other member from 2 to 11 is a reserved slot.
  /// </summary>
  [Flags] internal enum ExtAdc_CalibStatus
  {
    None                            =  0,
    _CALIBRATION_MODE_ACTIVE        =  1,
    _BIT_1_RESEVED                  =  2,
    _BIT_2_RESEVED                  =  3,
    _BIT_3_RESEVED                  =  4,
    _BIT_4_RESEVED                  =  5,
    _BIT_5_RESEVED                  =  6,
    _BIT_6_RESEVED                  =  7,
    _BIT_7_RESEVED                  =  8,
    _ERROR_FLAGS_BAD_FACTOR         =  9,
    _BIT_9_ERROR_FLAGS_RESEVED      = 10,
    _BIT_10_ERROR_FLAGS_RESEVED     = 11,
    _ERROR_FLAGS_BAD_OTHER          = 12,
  }
  /// <summary>
  /// 0 is _UNKNOWN, the value of a default-initialised field, and 1 to 5 name flange standards.
  /// </summary>
  internal enum FlangeType
  {
    _UNKNOWN                        = 0,
    _EN_1092_1                      = 1,
    _ANSI_B16_5_0_5IN_24IN          = 2,
    _AWWA_C207_01_28IN_54IN         = 3,
    _AS_2129_2000_DN40_AND_BELOW    = 4,
    _AS_4087_2004_DN50_AND_ABOVE    = 5,
  }
  /// <summary>
  /// Signed direction, where the sign of the value alone gives reverse, none or forward.
  /// </summary>
  internal enum FlowDirection
  {
    _REVERSE_FLOW   = -1,
    _NO_FLOW        = 0,
    _FORWARD_FLOW   = 1,
  }
  /// <summary>
  /// Flow median filtering 방식 설정 (단순 window or Statistical filtering)
  /// </summary>
  internal enum FlowMedian_Options
  {
    _NO_OPTIONS             = 0,
    _MAX_MIN_BASED          = 1,
    _RUNNING_STDEV_BASED    = 2,
  }
  internal enum Flow_CalibCtrl
  {
    _ENTER_CALIBRATION_MODE = 1,
    _CONFIRM_CALIBRATION    = 2,
    _ABORT_CALIBRATION      = 3,
  }
  /// <summary>
  /// Besides reserved slots, only 1, 3, 4, 6, 9, 10 and 12 carry names. _PREV_COMMAND_B0 = 3 and
  /// _PREV_COMMAND_B1 = 4 are adjacent.
  /// </summary>
  [Flags] internal enum Flow_CalibStatus
  {
    None                            =  0,
    _CALIBRATION_MODE_ACTIVE        =  1,
    _BIT_1_RESEVED                  =  2,
    _PREV_COMMAND_B0                =  3,
    _PREV_COMMAND_B1                =  4,
    _BIT4_RESEVED                   =  5,
    _PREV_STATE                     =  6,
    _BIT_6_RESEVED                  =  7,
    _BIT_7_RESEVED                  =  8,
    _ERROR_FLAGS_BAD_POINT          =  9,
    _ERROR_FLAGS_BAD_GRADIENT       = 10,
    _ERROR_FLAGS_RESEVED            = 11,
    _ERROR_FLAGS_BAD_OTHER          = 12,
  }
  /// <summary>
  /// Same -1, 0 and 1 codes as FlowDirection.
  /// </summary>
  internal enum MockFlowDirection
  {
    _REVERSE_FLOW   = -1,
    _NO_FLOW        = 0,
    _FORWARD_FLOW   = 1,
  }
  /// <summary>
  /// Production test outputs are numbered 1 to 8. The reserved slots that follow hold values one
  /// above the bit number in their names, e.g. _RESEVED_BIT8 = 9.
  /// </summary>
  [Flags] internal enum Production_Ctrl_func
  {
    None                = 0,
    _LSE_LSCO_OUTPUT_ON = 1,
    _PULSE_1_HIGH       = 2,
    _PULSE_1_LOW        = 3,
    _PULSE_2_HIGH       = 4,
    _PULSE_2_LOW        = 5,
    _COIL_L             = 6,
    _COIL_R             = 7,
    _COIL_OFF           = 8,
    _RESEVED_BIT8       = 9,
    _RESEVED_BIT9       = 10,
    _RESEVED_BIT10      = 11,
    _RESEVED_BIT11      = 12,
    _RESEVED_BIT12      = 13,
    _RESEVED_BIT13      = 14,
    _RESEVED_BIT14      = 15,
    _RESEVED_BIT15      = 16,
  }
  /// <summary>
  /// Only the reset cause at 30 is named.
  /// </summary>
  [Flags] internal enum Reset_ReasonBits
  {
    None                = 0,
    _IWDGRSTF           = 30
  }
  /// <summary>
  /// _HW_OK = 1, then seven failure conditions numbered 2 to 8.
  /// </summary>
  [Flags] internal enum SDS_Status
  {
    None                    = 0,
    _HW_OK                  = 1,
    _ROM_READ_FAILED        = 2,
    _ROM_CRC_FAILED         = 3,
    _ROM_FAMILY_CODE_INVALID= 4,
    _READ_FAILED            = 5,
    _WRITE_FAILED           = 6,
    _CHIP_NOT_PRESENT       = 7,
    _DATA_LINE_SHORTED      = 8,
  }
  /// <summary>
  /// None is 0, not logged in is 1 and logged in is 2, so a default field reads as None rather than
  /// as not logged in.
  /// </summary>
  [Flags] internal enum SecurityLoginStatus
  {
    None            = 0,
    _NOT_LOGGED_IN  = 1,
    _LOGGED_IN      = 2,
  }
  /// <summary>
  /// Only _STOCK_RESET = 2 and _DEFAULT = 10 carry names without _RESERVED_. The other codes match
  /// the application's Settings_PreloadSettings by value.
  /// </summary>
  internal enum Settings_PreloadSettings
  {
    _STOCK_RESET                  = 2,
    _RESERVED_CLEAR_EVENT_LOG     = 9,
    _DEFAULT                      = 10,
    _RESERVED_SENSOR_DEFAULT      = 11,
    _RESERVED_CLEAR_SYSTEM_ERROR  = 12,
    _RESERVED_COUNTRY_DEFAULT     = 20,
    _RESERVED_COUNTRY_METRIC      = 21,
    _RESERVED_COUNTRY_US          = 22,
    _RESERVED_FORCE_ALL_POP_UP_ON_ = 50,
  }
}
