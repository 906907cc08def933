using System;
using System.Numerics;

// PRQA S 3060 EOF
namespace magflux_6000_Met_
{
#pragma warning disable 0169,0219,0414
    /**********************************************/
    /*                  #ENUM DECLARATION         */
    /**********************************************/
    // PRQA S 0828 ++
    internal enum Std_Devicetype
    {
        /* 0..59 reserved*/
        _MAGFLUX_METROLOGY                          = 60,
        /// <summary>
        /// Values 61 and 62 have no name here; a received 61 still casts to this type but prints as
        /// the bare number.
        /// </summary>
        _MAGFLUX_METROLOGY_SENSOR_CALIBRATION       = 63,
        _MAGFLUX_METROLOGY_PCBA_TEST                = 64,
    }

    /**********************************************/
    /*                  #ENUM FLAG DECLARATION         */ 
    /**********************************************/
    //
    // PRQA S 0828 ++
    [Flags]
    internal enum StatusBits_Miscellaneous : Int32
    {
        None                    = 0x00000000,
        _FORWARD_FLOW           = 0x00000001,
        _REVERSE_FLOW           = 0x00000002,
        _ZEROING_FLOW           = 0x00000003,
        _FORWARD_LOW_FLOW_CUT_OFF = 0x00000004,
        _REVERSE_LOW_FLOW_CUT_OFF = 0x00000005,
    }//PRQA S 0828 --

    //
    // PRQA S 0828 ++
    [Flags]
    internal enum StatusBits_OutOfSpecification : Int32
    {
        None                    = 0,
        /// <summary>
        /// Each condition is its own bit, so an empty pipe with a saturated ADC reads as 3.
        /// </summary>
        _EMPTY_PIPE             = 1 << 0,
        _ADC_SATURATED          = 1 << 1,
    } //PRQA S 3776 --

    // PRQA S 0828 ++
    [Flags]
    internal enum StatusBits_FunctionCheck : Int32
    {
        None                    = 0,
        _TEST_FLOW_ENABLED      = 1 << 0,
    } //PRQA S 3776 --

    // PRQA S 0828 ++
    [Flags]
    internal enum StatusBits_Maintenance : Int32
    {
        /// <summary>
        /// No bits are defined, so any nonzero value read from the device shows only as its number.
        /// </summary>
        None                    = 0,
    } //PRQA S 3776 --

    // PRQA S 0828 ++
    [Flags]
    internal enum StatusBits_Failure : Int32
    {
        None                    = 0,
        _GENERAL                = 1 << 0,
        _COIL_FAULT             = 1 << 1, //coil need to reset, then it is happy again...no constant time lag, maybe after 1 tx it will clear anyway.. - lets see
		_FLOW_CLOCK_TIME_ERROR  = 3,
        // SDS fault
        _SDS_NOT_DETECTED       = 4,
        _SDS_COMM_FAULT         = 5,
        _SDS_INVALID_FORMAT     = 6,
        _SDS_INVALID_INFORMATION= 7,
        _PDS_INVALID_SYSTEM_CALIBRATION_MET = 8,
    } //PRQA S 3776 --

    // PRQA S 0828 ++
    internal enum Std_PCBA_PDS_Ctrl : Int32
    {
        /// <summary>
        /// This enum has no Flags attribute, so each value is one whole command word, not bits to
        /// combine.
        /// </summary>
        _0X000_DEFAULT_READ                     = 0x0000,
        _0XA55A_TEST_WRONG_PROTECT_CODE         = 0xAFFA,
        _0X5AA5_PROTECT_NOW_PDS_WRITE_AFTER_WILL_FAIL = 0x5AA5,    // stock lock code
    } //PRQA S 3776 --

    // PRQA S 0828 ++
    [Flags]
    internal enum Std_PCBA_PDS_Status : Int32
    {
        None                      = 0,
        _PDS_PROTECTED            = 1,
        _PDS_PROTECT_IN_PROGRESS  = 2,
        _PDS_PROTECT_INVALID      = 3,
        _PDS_NOT_COMPLETE         = 4,
        _BACK_ON_STOCK_LOCK_PROTECTED = 5,// protection via a stock lock command via CAN / LIN
    } //PRQA S 3776 --

    [Flags]

    internal enum low_flow_cut_off_Configuration : Int32
    {
        /// <summary>
        /// Forward and reverse are separate bits, so enabling both gives 3 and enabling neither
        /// gives None.
        /// </summary>
        None                    = 0,
        _FORWARD_LOW_FLOW_CUT_OFF_ENABLED = 1 << 0,
        _REVERSE_LOW_FLOW_CUT_OFF_ENABLED = 1 << 1,
    }
} // namespace magflux_6000_Met_ //PRQA S 0828 --
