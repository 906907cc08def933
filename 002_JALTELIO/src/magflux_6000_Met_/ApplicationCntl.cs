/*
 * Application control codes: only value 1 names a condition, metrology transparent mode being
 * active. _RESEVED_BIT1 to _RESEVED_BIT15 take 2 to 16, each one above the bit number in its name.
 */
namespace magflux_6000_Met_
{
  using System;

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
}
