/*
 * Names the codes an application card exchanges for device type, reset cause, forced mA output and
 * serial port settings. It also covers PCBA test control, key presses, PDS protection and login
 * state. Device types 60, 63 and 64 carry metrology names and 61 and 62 application names, so one
 * numbering covers both. Serial settings use 0 for _DEFAULT and small indices for each choice.
 * Forced mA outputs are given in microamps.
 */
namespace magflux_6000_APP_EXT_
{
  using System;

  /// <summary>
  /// Same -1, 0 and 1 scheme as MET_FlowDirection in API_Status.cs.
  /// </summary>
  internal enum MET_MockFlowDirection
  {
    _REVERSE_FLOW   = -1,
    _NO_FLOW        = 0,
    _FORWARD_FLOW   = 1,
  }
  internal enum MET_Std_Devicetype
  {
    _MAGFLUX_METROLOGY                    = 60,
    _MAGFLUX_METROLOGY_SENSOR_CALIBRATION = 63,
    _MAGFLUX_METROLOGY_PCBA_TEST          = 64,
  }

  /// <summary>
  /// Only _IWDGRSTF is named, at 30, far above the 1 to 15 range of Reset_ReasonBits below.
  /// </summary>
  [Flags] internal enum MET_Reset_ReasonBits
  {
    None                = 0,
    _IWDGRSTF           = 30
  }
  /// <summary>
  /// Values are microamps: _3_5MA = 3500 is 3.5 mA and _20_5MA = 20500 is 20.5 mA.
  /// _DISABLE_FORCED_OUTPUT = 65535, or 0xFFFF, lies far outside that range.
  /// </summary>
  internal enum mAOutput_Function
  {
    _3_5MA                          = 3500
    ,_4MA                           = 4000
    ,_12MA                          = 12000
    ,_20MA                          = 20000
    ,_20_5MA                        = 20500
    ,_DISABLE_FORCED_OUTPUT         = 65535
  }
  /// <summary>
  /// Same members and values as MET_ApplicationCntl in API_Cmd.cs and ApplicationCntl in
  /// magflux_6000_Met_.
  /// </summary>
  [Flags] internal enum ApplicationCntl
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
  /// These are codes, not rates: 0 keeps the default, and 1 to 6 pick 4800 to 115200 baud in rising
  /// order, e.g. code 2 selects 9600.
  /// </summary>
  internal enum Ext_Com_baudrate
  {
    _DEFAULT  = 0,
    _4800     = 1,
    _9600     = 2,
    _19200    = 3,
    _38400    = 4,
    _57600    = 5,
    _115200   = 6,
  }
  /// <summary>
  /// Parity follows the same pattern: 0 for default, then 1 none, 2 odd and 3 even.
  /// </summary>
  internal enum Ext_Com_parity
  {
    _DEFAULT  = 0,
    _NONE     = 1,
    _ODD      = 2,
    _EVEN     = 3,
  }
  /// <summary>
  /// Stop bits: 0 for default, and codes 1 and 2 equal the bit counts they name.
  /// </summary>
  internal enum Ext_Com_stop_bits
  {
    _DEFAULT  = 0,
    _1_BIT    = 1,
    _2_BITS   = 2,
  }
  /// <summary>
  /// Thirteen named functions are numbered 1 to 13. Values 14 to 16 are reserved slots, each one
  /// above the bit number in its name.
  /// </summary>
  [Flags] internal enum PCBA_Ctrl_func
  {
    None = 0,
    _LSE_LSCO_OUTPUT_ON = 1,
    _LCD_BACKLIGHT_ON = 2,
    _LCD_TEST_PATTERN_ON_OR_SHOW_PCBA_TEST = 3,
    _RS485_POWER_DOWN_CIRCUIT_OFF = 4,
    _RS485_TX_HIGH = 5,
    _RS485_TX_LOW = 6,
    _DIGITAL_OUTPUT_ACTIVE = 7,
    _DIGITAL_INPUT_STATUS_AND_WRITE_IS_IGNORED = 8,
    _METROLOGY_USB_POWER_ON = 9,
    _METROLOGY_BOOT_PIN_HIGH = 10,
    _METROLOGY_RESET_PIN_HIGH = 11,
    _METROLOGY_RTS_PIN_HIGH = 12,
    _METROLOGY_CTS_STATUS_AND_WRITE_IS_IGNORED = 13,
    _RESEVED_BIT13 = 14,
    _RESEVED_BIT14 = 15,
    _RESEVED_BIT15 = 16,
  }
  /// <summary>
  /// Every member of PCBA_Ctrl_func2 is reserved, so only None = 0 names a state.
  /// </summary>
  [Flags] internal enum PCBA_Ctrl_func2
  {
    None = 0,
    _RESEVED_BIT0 = 1,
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
    _RESEVED_BIT15_ = 16,
  }
  /// <summary>
  /// Six keys numbered 1 to 6 in the order up, down, right, left, OK and escape, then reserved
  /// slots 7 to 16.
  /// </summary>
  [Flags] internal enum PCBA_Keypress
  {
    None = 0,
    _KEY_UP = 1,
    _KEY_DOWN = 2,
    _KEY_RIGHT = 3,
    _KEY_LEFT = 4,
    _KEY_OK = 5,
    _KEY_ESC = 6,
    _RESEVED_BIT6 = 7,
    _RESEVED_BIT7 = 8,
    _RESEVED_BIT8 = 9,
    _RESEVED_BIT9 = 10,
    _RESEVED_BIT10 = 11,
    _RESEVED_BIT11 = 12,
    _RESEVED_BIT12 = 13,
    _RESEVED_BIT13 = 14,
    _RESEVED_BIT14 = 15,
    _RESEVED_BIT15_ = 16,
  }
  /// <summary>
  /// As with PCBA_Ctrl_func2, only None = 0 names a state here.
  /// </summary>
  [Flags] internal enum PCBA_Keypress2
  {
    None = 0,
    _RESEVED_BIT0 = 1,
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
    _RESEVED_BIT15_ = 16,
  }
  /// <summary>
  /// Two reset commands: 1 reboots the device, and 2 runs a watchdog test after which, by its name,
  /// communication is expected to fail.
  /// </summary>
  internal enum Reset_ForceHwReset
  {
    _FORCE_DEVICE_REBOOT = 1,
    _TEST_WATCHDOG_WILL_REBOOT_DEVICE_EXPECT_FAILING_COM_AFTER_THIS = 2,
  }
  /// <summary>
  /// Reset causes are numbered 1 to 15, from external pin through temperature reset.
  /// </summary>
  [Flags] internal enum Reset_ReasonBits
  {
    None = 0,
    _EXTERNAL_PIN = 1,
    _SOFTWARE_RESET = 2,
    _BROWNOUT_OR_DROP_IN_VOLTAGE = 3,
    _POWER_ON_RESET_OR_POR = 4,
    _WATCHDOG_TIMER_EXPIRATION = 5,
    _DEBUG_EVENT = 6,
    _SECURITY_VIOLATION = 7,
    _WAKING_UP_FROM_LOW_POWER_MODE = 8,
    _CPU_LOCK_UP_DETECTED = 9,
    _PARITY_ERROR = 10,
    _PLL_ERROR = 11,
    _CLOCK_ERROR = 12,
    _HARDWARE_RESET = 13,
    _USER_RESET = 14,
    _TEMPERATURE_RESET = 15,
  }
  /// <summary>
  /// _LOCKOUT_MODE uses 65535, the largest 16-bit unsigned value, well apart from codes 0 and 1.
  /// </summary>
  internal enum Security_LoginStatus
  {
    _NO_CODE        = 0,
    _CODE_ACCEPTED  = 1,
    _LOCKOUT_MODE   = 65535,
  }
  /// <summary>
  /// Application device types 61 and 62 sit between the metrology types 60 and 63 of
  /// MET_Std_Devicetype.
  /// </summary>
  internal enum Std_Devicetype
  {
    _MAGFLUX_APPLICATION                = 61,
    _MAGFLUX_APPLICATION_FOR_PCBA_TEST  = 62,
  }
  /// <summary>
  /// Same three codes as MET_Std_PCBA_PDS_Ctrl.
  /// </summary>
  internal enum Std_PCBA_PDS_Ctrl
  {
    _0X000_DEFAULT_READ = 0,
    _0XA55A_TEST_WRONG_PROTECT_CODE = 45050,
    _0X5AA5_PROTECT_NOW_PDS_WRITE_AFTER_WILL_FAIL = 23205,
  }
  /// <summary>
  /// Four status codes, without the _BACK_ON_STOCK_LOCK_PROTECTED = 5 that MET_Std_PCBA_PDS_Status
  /// has.
  /// </summary>
  [Flags] internal enum Std_PCBA_PDS_Status
  {
    None                        = 0,
    _PDS_PROTECTED              = 1,
    _PDS_PROTECT_IN_PROGRESS    = 2,
    _PDS_PROTECT_INVALID        = 3,
    _PDS_NOT_COMPLETE           = 4,
  }
}
