/*
 * Names the numeric codes used for settings commands and metrology board state. These cover
 * preload commands, coil frequency and sampling choices, empty-pipe and flange settings, and
 * calibration control and status for flow and for the external ADC. They also cover PDS
 * protection, SDS, EEPROM, login and low-flow cut-off. Several MET_ enums carry the same values as
 * unprefixed enums elsewhere, as MET_ApplicationCntl does with ApplicationCntl. Control enums hold
 * one command per value, while the [Flags] status enums number their conditions consecutively from
 * 1.
 */
namespace magflux_6000_APP_EXT_
{
  using System;

  /// <summary>
  /// Preload command codes are sparse (2, 9 to 12, 20 to 22 and 50), so a value between them such
  /// as 15 names no command.
  /// </summary>
  internal enum Settings_PreloadSettings
  {
    /// <summary>
    /// Value 2 matches _STOCK_RESET in MET_Settings_PreloadSettings, and the later codes line up
    /// with that set by number too.
    /// </summary>
    _STOCK_RESET                  = 2,
    /// <summary>
    /// Reset Event log to zero
    /// </summary>
    _CLEAR_EVENT_LOG              = 9,
    /// <summary>
    /// 초기화 명령
    /// </summary>
    _DEFAULT                      = 10,
    /// <summary>
    /// Set Default Sensor settings
    /// </summary>
    _SENSOR_DEFAULT               = 11,
    /// <summary>
    /// 현재 시스템 에러를 초기화한다.
    /// </summary>
    _CLEAR_SYSTEM_ERROR           = 12,
    /// <summary>
    /// Set Country Presents to Default
    /// </summary>
    _COUNTRY_DEFAULT              = 20,
    /// <summary>
    /// Set Country Presents to Metric
    /// </summary>
    _COUNTRY_METRIC               = 21,
    /// <summary>
    /// Set Country Presents to US
    /// </summary>
    _COUNTRY_US                   = 22,
    /// <summary>
    /// Force to schedule all popup on menu
    /// </summary>
    __FORCE_ALL_POP_UP_ON_        = 50,
  }
  /// <summary>
  /// 코일 구동 주파수 설정
  /// </summary>
  internal enum MET_CoilDriverFrequencyConfig
  {
    /// <summary>
    /// Values are indices 0 to 4, and the frequency is carried only by the member name. Each step
    /// doubles the named frequency, so code 2 selects _2_5 and code 4 selects _10.
    /// </summary>
    _0_625  =  0,
    _1_25   =  1,
    _2_5    =  2,
    _5      =  3,
    _10     =  4,
  }
  internal enum MET_SamplingSchemeCode
  {
    /// <summary>
    /// Only codes 0 and 1 are defined, each naming a scheme by its pair of numbers.
    /// </summary>
    _32_40  = 0,
    _20_40  = 1,
  }
  /// <summary>
  /// Empty pipe 감지 능력 설정 (Full only or Full+Empty)
  /// </summary>
  internal enum MET_EmptyPipeControl
  {
    /// <summary>
    /// Three detection levels: 0 is off, 1 is flags only, and 2 is full detection.
    /// </summary>
    _EPD_DISABLED           = 0,
    _ENABLED_W_FLAGS_ONLY   = 1,
    _EPD_ENABLED_FULL       = 2,
  }

  internal enum MET_FlangeType
  {
    /// <summary>
    /// _UNKNOWN takes 0, so a default-initialised field of this type reads as unknown. Codes 1 to 5
    /// each name one flange standard with its size range.
    /// </summary>
    _UNKNOWN                        = 0,
    _EN_1092_1                      = 1,
    _ANSI_B16_5_0_5IN_24IN          = 2,
    _AWWA_C207_01_28IN_54IN         = 3,
    _AS_2129_2000_DN40_AND_BELOW    = 4,
    _AS_4087_2004_DN50_AND_ABOVE    = 5,
  }

  internal enum MET_Flow_CalibCtrl
  {
    /// <summary>
    /// Calibration commands start at 1, so 0, the default of an unset field, is no command.
    /// </summary>
    _ENTER_CALIBRATION_MODE = 1,
    _CONFIRM_CALIBRATION    = 2,
    _ABORT_CALIBRATION      = 3,
  }
  /// <summary>
  /// Status members count 1 to 12. Names containing RESEVED mark slots with no condition, and the
  /// ERROR_FLAGS members occupy 9 to 12.
  /// </summary>
  [Flags] internal enum MET_Flow_CalibStatus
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

  [Flags] internal enum MET_StatusBits_OutOfSpecification
  {
    None                        = 0,
    _EMPTY_PIPE                 = 1,
    _ADC_SATURATED              = 2,
  }
  [Flags] internal enum MET_StatusBits_Failure
  {
    None                            = 0,
    _GENERAL                        = 1,
    _COIL_FAULT                     = 2,
    _FLOW_CLOCK_TIME_ERROR          = 3,
    _SDS_NOT_DETECTED               = 4,
    _SDS_COMM_FAULT                 = 5,
    _SDS_INVALID_FORMAT             = 6,
    _SDS_INVALID_INFORMATION        = 7,
    _PDS_INVALID_SYSTEM_CALIBRATION_MET       = 8,
  }
  [Flags] internal enum MET_StatusBits_Maintenance
  {
    None                            = 0,
  }
  [Flags] internal enum MET_StatusBits_FunctionCheck
  {
    None                     = 0,
    _TEST_FLOW_ENABLED       = 1,
  }
  [Flags] internal enum MET_StatusBits_Miscellaneous
  {
    None                        = 0,
    _FORWARD_FLOW               = 1,
    _REVERSE_FLOW               = 2,
    _ZEROING_FLOW               = 3,
    _FORWARD_LOW_FLOW_CUT_OFF   = 4,
    _REVERSE_LOW_FLOW_CUT_OFF   = 5,
  }
  /// <summary>
  /// 23205 equals 0x5AA5 in hex, the pattern written into its member name.
  /// </summary>
  internal enum MET_Std_PCBA_PDS_Ctrl
  {
    /// <summary>
    /// Default value made by read
    /// </summary>
    _0X000_DEFAULT_READ = 0,
    /// <summary>
    /// Test Protection test by wrong value
    /// </summary>
    _0XA55A_TEST_WRONG_PROTECT_CODE = 45050,

    /// <summary>
    /// Protect now, pds write after will fail
    /// </summary>
    _0X5AA5_PROTECT_NOW_PDS_WRITE_AFTER_WILL_FAIL = 23205,
  }
  /// <summary>
  /// _BACK_ON_STOCK_LOCK_PROTECTED = 5 is the one member that Std_PCBA_PDS_Status in
  /// Magflux_6000_Card.cs does not have; the other four match.
  /// </summary>
  [Flags] internal enum MET_Std_PCBA_PDS_Status
  {
    None                        = 0,
    _PDS_PROTECTED              = 1,
    _PDS_PROTECT_IN_PROGRESS    = 2,
    _PDS_PROTECT_INVALID        = 3,
    _PDS_NOT_COMPLETE           = 4,
    _BACK_ON_STOCK_LOCK_PROTECTED  = 5
  }
  /// <summary>
  /// External ADC status codes 1 to 8 run in this order: two reference-voltage levels, four PGA
  /// rail conditions, then the ready and power-on-reset flags.
  /// </summary>
  [Flags] internal enum MET_ExtADC_Status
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
  internal enum MET_ExtAdc_CalibCtrl
  {
    _ENTER_CALIBRATION_MODE = 1,
    _CONFIRM_CALIBRATION = 2,
    _ABORT_CALIBRATION = 3,
  }
  /// <summary>
  /// Only _CALIBRATION_MODE_ACTIVE = 1, _ERROR_FLAGS_BAD_FACTOR = 9 and _ERROR_FLAGS_BAD_OTHER = 12
  /// name a condition. In the reserved slots each value is one above the bit number in the name,
  /// e.g. _BIT_7_RESEVED = 8.
  /// </summary>
  [Flags] internal enum MET_ExtAdc_CalibStatus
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
  /// Same codes as Settings_PreloadSettings above, but every code other than _STOCK_RESET and
  /// _DEFAULT carries a _RESERVED_ name.
  /// </summary>
  internal enum MET_Settings_PreloadSettings
  {
    _STOCK_RESET = 2,
    _RESERVED_CLEAR_EVENT_LOG = 9,
    _DEFAULT = 10,
    _RESERVED_SENSOR_DEFAULT = 11,
    _RESERVED_CLEAR_SYSTEM_ERROR = 12,
    _RESERVED_COUNTRY_DEFAULT = 20,
    _RESERVED_COUNTRY_METRIC = 21,
    _RESERVED_COUNTRY_US = 22,
    _RESERVED_FORCE_ALL_POP_UP_ON_ = 50,
  }
  /// <summary>
  /// Only value 1 names a condition. Each _RESEVED_BITn holds n + 1, so _RESEVED_BIT15 = 16 closes
  /// sixteen slots.
  /// </summary>
  [Flags] internal enum MET_ApplicationCntl
  {
    None = 0,
    _METROLOGYTRANSPARENTACTIVE = 1,
    _RESEVED_BIT1 = 2,
    _RESEVED_BIT2 = 3,
    _RESEVED_BIT3 = 4,
    _RESEVED_BIT4 = 5,
    _RESEVED_BIT5 = 6,
    _RESEVED_BIT6 = 7,
    _RESEVED_BIT7 = 8,
    _RESEVED_BIT8 = 9,
    _RESEVED_BIT9 = 10,
    _RESEVED_BIT10 = 11,
    _RESEVED_BIT11 = 12,
    _RESEVED_BIT12 = 13,
    _RESEVED_BIT13 = 14,
    _RESEVED_BIT14 = 15,
    _RESEVED_BIT15 = 16,
  }
  /// <summary>
  /// SDS status codes: _HW_OK = 1, followed by seven failure conditions numbered 2 to 8.
  /// </summary>
  [Flags] internal enum MET_SDS_Status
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
  /// Same eight codes, 1 to 8, as EEPROM_Status in magflux_6000_Met_.
  /// </summary>
  [Flags] internal enum MET_EEPROM_Status
  {
    None    = 0,
    _WIP    = 1,
    _WEL    = 2,
    _BP0    = 3,
    _BP1    = 4,
    _BUSY   = 5,
    _ERROR  = 6,
    _UNUSED = 7,
    _WPEN   = 8
  }
  /// <summary>
  /// Two login codes. Security_LoginStatus in Magflux_6000_Card.cs numbers its states 0, 1 and
  /// 65535 instead.
  /// </summary>
  [Flags] internal enum MET_SecurityLoginStatus
  {
    None            = 0,
    _NOT_LOGGED_IN  = 1,
    _LOGGED_IN      = 2,
  }
  /// <summary>
  /// Forward cut-off enabled is 1 and reverse is 2. These share only names, not values, with the
  /// low-flow cut-off codes 4 and 5 of the Miscellaneous status enums.
  /// </summary>
  [Flags] internal enum MET_low_flow_cut_off_Configuration
  {
    None                          = 0,
    _FORWARD_LOW_FLOW_CUT_OFF_ENABLED = 1,
    _REVERSE_LOW_FLOW_CUT_OFF_ENABLED = 2,
  }
}
