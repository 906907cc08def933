/*
 * Flow direction is a signed value: -1 for reverse, 0 for none and 1 for forward, so its sign
 * alone gives the direction. Empty-pipe status codes 1 to 6 follow it.
 */
namespace magflux_6000_APP_EXT_
{
  using System;

  internal enum MET_FlowDirection
  {
    _REVERSE_FLOW   = -1,
    _NO_FLOW        = 0,
    _FORWARD_FLOW   = 1,
  }
  [Flags] internal enum MET_EmptyPipeStatus
  {
    None                            = 0,
    _EMPTY_PIPE                     = 1,
    _ABOVE_EMPTY                    = 2,
    _BETWEEN_FULL_AND_EMPTY         = 3,
    _BELOW_FULL                     = 4,
    _FLOW_CHANGING                  = 5,
    _EPD_Z_VALUE_NOT_TRUSTED        = 6,
  }
}
