/*
 * Production control codes for test outputs: the LSE/LSCO output, two pulse lines set high or low,
 * and the coil driven left, right or off, numbered 1 to 8. Reserved slots run 9 to 16, each value
 * one above the bit number in its name.
 */
namespace magflux_6000_APP_EXT_
{
  using System;

  [Flags] internal enum MET_Production_Ctrl_func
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
}
