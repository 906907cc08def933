/*
 * Selects median filtering: 0 for none, 1 for max/min based, 2 for running standard deviation.
 */
namespace magflux_6000_APP_EXT_
{
  internal enum MET_FlowMedian_Options
  {
    _NO_OPTIONS             = 0,
    _MAX_MIN_BASED          = 1,
    _RUNNING_STDEV_BASED    = 2,
  }
}
