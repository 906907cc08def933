/*
 * Describes a metrology board's register map as two static tables, which this class hands to a
 * base register-list class through overrides. One table lists each value with its ID, display
 * name, start address, data type, access mode and help text. The other table turns raw values for
 * some of those IDs into readable labels, either as whole enumerated codes or as named bit
 * positions. The two tables are linked only by matching DeviceValueID keys. A register whose value
 * needs labels therefore needs an entry in each table. The class keeps no instance state, and all
 * of its data lives in static readonly arrays that are built once.
 */
namespace magflux_6000_Met_
{
    /// <summary>
    /// Overrides three members of the base register-list class. The base reaches the tables only
    /// through these overrides, so a change to the register map is made in the arrays below, not in
    /// any method. The class has no constructor and no instance fields, so any two instances return
    /// the same shared arrays.
    /// </summary>
    class Met_RegListClass : JALTELIO.Device.Description.MagFlux6000.RegListClass
    {
        /// <summary>
        /// Returns the literal 72 on every call. The value is not read from the device and not
        /// computed from the tables, so it stays 72 however many entries are added to or removed
        /// from the arrays below.
        /// </summary>
        public override int Version { get { return 72; } }
        /// <summary>
        /// Returns the same static array instance on every call, so all instances and all callers
        /// share one set of translations. The readonly modifier only stops the field from being
        /// reassigned. Its elements can still be replaced through the returned array, and a change
        /// made that way would be seen everywhere.
        /// </summary>
        public override JALTELIO.Device.ValueTranslateClass[] TransArray { get { return _CDataTransArray; } }
        /// <summary>
        /// Returns the shared _CTXData array itself, not a copy. Like TransArray, the array is
        /// private static readonly, but the caller can still alter its elements, and that change
        /// would reach every instance.
        /// </summary>
        public override JALTELIO.Device.Description.MagFlux6000.MsgValueDescription[] DataObjsUsed { get { return _CTXData; } }

        /// <summary>
        /// Each entry pairs a DeviceValueID with a mode and a list of (number, label) pairs. In
        /// AsValue mode the number is a whole code; for example, CoilDriverFrequencyConfig pairs
        /// code 2 with the label "2.5". In AsBitNo mode the number is a bit position, as the "Bit 9
        /// - ..." label at 9 shows. So a StatusBits_Miscellaneous value of 5 (binary 101) has bits
        /// 0 and 2 set, which carry the labels "Forward flow" and "Zeroing flow". FlowDirection and
        /// MockFlowDirection use code -1, and their registers in _CTXData are S16, so that negative
        /// code can be carried.
        /// </summary>
        protected static readonly JALTELIO.Device.ValueTranslateClass[] _CDataTransArray = new JALTELIO.Device.ValueTranslateClass[]
        {
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Std_Devicetype, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(60 , "Magflux Metrology"), 
                JALTELIO.Device.VTInfoInit.SetValue(63 , "Magflux Metrology Sensor Calibration"),
                JALTELIO.Device.VTInfoInit.SetValue(64 , "Magflux Metrology PCBA Test")
            }),  
             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.SamplingSchemeCode, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0  , "32-40"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "20-40")
            }),   
            
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.CoilDriverFrequencyConfig, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0  , "0.625"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "1.25"),
                JALTELIO.Device.VTInfoInit.SetValue(2 , "2.5"),
                JALTELIO.Device.VTInfoInit.SetValue(3 , "5"), 
                JALTELIO.Device.VTInfoInit.SetValue(4 , "10")
            }),
            
             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.FlangeType, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 		        , "Unknown"), 
			    JALTELIO.Device.VTInfoInit.SetValue(1 		        , "EN 1092-1"), 
			    JALTELIO.Device.VTInfoInit.SetValue(2 	, "ANSI B16.5 0.5in-24in"), 
			    JALTELIO.Device.VTInfoInit.SetValue(3	,  "AWWA C207-01 28in-54in"), 
			    JALTELIO.Device.VTInfoInit.SetValue(4 	    , "AS 2129-2000 DN40 and below"), 
			    JALTELIO.Device.VTInfoInit.SetValue(5		    ,  "AS 4087-2004 DN50 and above")
            }),
              new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.FlowDirection, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(-1 , "Reverse flow"), 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "No flow"),
                JALTELIO.Device.VTInfoInit.SetValue(1 , "Forward flow") 
            }),    
                 new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.StatusBits_Failure , JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "General"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "Coil fault"),
                JALTELIO.Device.VTInfoInit.SetValue(2 , "Flow clock time error"),
                JALTELIO.Device.VTInfoInit.SetValue(3 , "SDS not detected"), 
                JALTELIO.Device.VTInfoInit.SetValue(4 , "SDS comm fault"),
                JALTELIO.Device.VTInfoInit.SetValue(5 , "SDS invalid format"),
                JALTELIO.Device.VTInfoInit.SetValue(6 , "SDS invalid information"),
                JALTELIO.Device.VTInfoInit.SetValue(7 , "PDS Invalid system calibration Met") 
            }),    
                new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.StatusBits_FunctionCheck , JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "Test flow enabled")
            }),
     
            
             
                new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.StatusBits_OutOfSpecification , JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "Empty pipe"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "ADC saturated") 
            }),  

                     new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.StatusBits_Miscellaneous , JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "Forward flow"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "Reverse flow"), 
                JALTELIO.Device.VTInfoInit.SetValue(2 , "Zeroing flow"), 
                JALTELIO.Device.VTInfoInit.SetValue(3 , "Forward low flow cut off"), 
                JALTELIO.Device.VTInfoInit.SetValue(4 , "Reverse low flow cut off")
            }),  


            
             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Std_PCBA_PDS_Status , JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "PDS Protected"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "PDS protect in progress"), 
                JALTELIO.Device.VTInfoInit.SetValue(2 , "PDS protect invalid"), 
                JALTELIO.Device.VTInfoInit.SetValue(3 , "PDS not complete"), 
                JALTELIO.Device.VTInfoInit.SetValue(4 , "Back on Stock lock protected")
            }), 
            
            
             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Std_PCBA_PDS_Ctrl , JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "0x000 Default read"), 
                JALTELIO.Device.VTInfoInit.SetValue(45050, "0xa55a Test wrong protect code"), 
                JALTELIO.Device.VTInfoInit.SetValue(23205 , "0x5aa5 Protect now PDS write after will fail")
            }), 
            
            
             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.SecurityLoginStatus , JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                JALTELIO.Device.VTInfoInit.SetValue(0 , "Not logged in"), 
                JALTELIO.Device.VTInfoInit.SetValue(1 , "Logged in") 
            }),  
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.low_flow_cut_off_Configuration, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0      , "Forward low flow cut off enabled"),
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Reverse low flow cut off enabled"),
            }),
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.ExtAdc_CalibCtrl, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Enter calibration mode"),
                JALTELIO.Device.VTInfoInit.SetValue(2       , "Confirm calibration"),
                JALTELIO.Device.VTInfoInit.SetValue(3       , "Abort calibration"),
            }),
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.ExtAdc_CalibStatus, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                 JALTELIO.Device.VTInfoInit.SetValue(0, "Calibration mode active"),
                 JALTELIO.Device.VTInfoInit.SetValue(1      , "Bit 1 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(2      , "Bit 2 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(3      , "Bit 3 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(4      , "Bit 4 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(5      , "Bit 5 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(6      , "Bit 6 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(7      , "Bit 7 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(8   , "Error flags - Bad Factor"),
                 JALTELIO.Device.VTInfoInit.SetValue(9      , "Bit 9 - Error flags - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(10     , "Bit 10- Error flags - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(11      , "Error flags - Bad other")
            }),
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.ExtADC_Status, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0      , "Reference voltage monitor flag level 0"),
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Reference voltage monitor flag level 1"),
                JALTELIO.Device.VTInfoInit.SetValue(2      , "Negative PGA output at negative rail"),
                JALTELIO.Device.VTInfoInit.SetValue(3      , "Negative PGA output at positive rail"),
                JALTELIO.Device.VTInfoInit.SetValue(4      , "Positive PGA output at negative rail"),
                JALTELIO.Device.VTInfoInit.SetValue(5      , "Positive PGA output at positive rail"),
                JALTELIO.Device.VTInfoInit.SetValue(6      , "Ready flag"),
                JALTELIO.Device.VTInfoInit.SetValue(7      , "Power-on reset flag")
            }),
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Flow_CalibCtrl, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Enter calibration mode"),
                JALTELIO.Device.VTInfoInit.SetValue(2       , "Confirm calibration"),
                JALTELIO.Device.VTInfoInit.SetValue(3       , "Abort calibration"),
            }),

            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Flow_CalibStatus, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            { 
                 JALTELIO.Device.VTInfoInit.SetValue(0     , "Calibration mode active"),
                 JALTELIO.Device.VTInfoInit.SetValue(1           , "Bit 1 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(2     , "Prev. Command b0"),
                 JALTELIO.Device.VTInfoInit.SetValue(3     , "Prev. Command b1"),
                 JALTELIO.Device.VTInfoInit.SetValue(4           , "Bit4 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(5      , "Prev. State"),
                 JALTELIO.Device.VTInfoInit.SetValue(6           , "Bit 6 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(7           , "Bit 7 - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(8       , "Error flags - Bad point"),
                 JALTELIO.Device.VTInfoInit.SetValue(9       , "Error flags - Bad gradient"),
                 JALTELIO.Device.VTInfoInit.SetValue(10          , "Error flags - Reseved"),
                 JALTELIO.Device.VTInfoInit.SetValue(11           , "Error flags - Bad other")
            }),

            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Reset_ReasonBits , JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(29      , "IWDGRSTF"),
            }),

             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Settings_PreloadSettings , JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(2                ,"Stock Reset"),
                JALTELIO.Device.VTInfoInit.SetValue(9                     ,"RESERVED Clear Event log"),
                JALTELIO.Device.VTInfoInit.SetValue(10              ,"Default"),
                JALTELIO.Device.VTInfoInit.SetValue(11                     ,"RESERVED Sensor Default"),
                JALTELIO.Device.VTInfoInit.SetValue(12                     ,"RESERVED Clear System Error"),
                JALTELIO.Device.VTInfoInit.SetValue(20                     ,"RESERVED Country Default"),
                JALTELIO.Device.VTInfoInit.SetValue(21                     ,"RESERVED Country Metric"),
                JALTELIO.Device.VTInfoInit.SetValue(22                     ,"RESERVED Country US"),
                JALTELIO.Device.VTInfoInit.SetValue(50                     ,"RESERVED Force All Pop Up On ")

            }),

              new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.MockFlowDirection, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(-1      , "Reverse flow"),
                JALTELIO.Device.VTInfoInit.SetValue(0      , "No flow"),
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Forward flow")
            }),

            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.EEPROM_Status, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0       , "WIP"),
                JALTELIO.Device.VTInfoInit.SetValue(1       , "WEL"),
                JALTELIO.Device.VTInfoInit.SetValue(2       , "BP0"),
                JALTELIO.Device.VTInfoInit.SetValue(3       , "BP1"),
                JALTELIO.Device.VTInfoInit.SetValue(4      , "BUSY"),
                JALTELIO.Device.VTInfoInit.SetValue(5     , "ERROR"),
                JALTELIO.Device.VTInfoInit.SetValue(6    , "unused"),
                JALTELIO.Device.VTInfoInit.SetValue(7      , "WPEN")
            }),

            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.SDS_Status, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0                   , "HW OK"),
                JALTELIO.Device.VTInfoInit.SetValue(1         , "ROM read failed"),
                JALTELIO.Device.VTInfoInit.SetValue(2          , "ROM CRC failed"),
                JALTELIO.Device.VTInfoInit.SetValue(3 , "ROM family code invalid"),
                JALTELIO.Device.VTInfoInit.SetValue(4             , "Read failed"),
                JALTELIO.Device.VTInfoInit.SetValue(5            , "Write failed"),
                JALTELIO.Device.VTInfoInit.SetValue(6        , "Chip not present"),
                JALTELIO.Device.VTInfoInit.SetValue(7       , "Data line shorted")
            }),
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.EmptyPipeControl, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0         , "EPD disabled"),
                JALTELIO.Device.VTInfoInit.SetValue(1 , "Enabled w. Flags only"),
                JALTELIO.Device.VTInfoInit.SetValue(2           , "EPD enabled full")
            }),
            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.EmptyPipeStatus, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0            , "Empty pipe"),
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Above empty"),
                JALTELIO.Device.VTInfoInit.SetValue(2 , "Between full and empty"),
                JALTELIO.Device.VTInfoInit.SetValue(3      , "Below full"),
                JALTELIO.Device.VTInfoInit.SetValue(4        , "Flow changing"),
                JALTELIO.Device.VTInfoInit.SetValue(5  , "EPD Z value not trusted")
            }),

            new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.FlowMedian_Options, JALTELIO.Device.ValueTranslateClass.ValueType.AsValue, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0      , "No options"),
                JALTELIO.Device.VTInfoInit.SetValue(1    , "Max-Min based"),
                JALTELIO.Device.VTInfoInit.SetValue(2     , "Running stDev based")
            }),

             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.Production_Ctrl_func, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0      , "LSE LSCO output ON"),
                JALTELIO.Device.VTInfoInit.SetValue(1      , "Pulse 1 HIGH"),
                JALTELIO.Device.VTInfoInit.SetValue(2      , "Pulse 1 LOW"),
                JALTELIO.Device.VTInfoInit.SetValue(3      , "Pulse 2 HIGH"),
                JALTELIO.Device.VTInfoInit.SetValue(4      , "Pulse 2 LOW"),
                JALTELIO.Device.VTInfoInit.SetValue(5      , "Coil L"),
                JALTELIO.Device.VTInfoInit.SetValue(6      , "Coil R"),
                JALTELIO.Device.VTInfoInit.SetValue(7      , "Coil OFF"),
                JALTELIO.Device.VTInfoInit.SetValue(8      , "reseved_Bit8"),
                JALTELIO.Device.VTInfoInit.SetValue(9      , "reseved_Bit9"),
                JALTELIO.Device.VTInfoInit.SetValue(10      , "reseved_Bit10"),
                JALTELIO.Device.VTInfoInit.SetValue(11      , "reseved_Bit11"),
                JALTELIO.Device.VTInfoInit.SetValue(12      , "reseved_Bit12"),
                JALTELIO.Device.VTInfoInit.SetValue(13      , "reseved_Bit13"),
                JALTELIO.Device.VTInfoInit.SetValue(14      , "reseved_Bit14"),
                JALTELIO.Device.VTInfoInit.SetValue(15      , "reseved_Bit15")
            }),
             new JALTELIO.Device.ValueTranslateClass(JALTELIO.Device.Value.DeviceValueID.ApplicationCntl, JALTELIO.Device.ValueTranslateClass.ValueType.AsBitNo, new JALTELIO.Device.ValueTranslateInfoClass[]
            {
                JALTELIO.Device.VTInfoInit.SetValue(0      , "MetrologyTransparentActive"),
                JALTELIO.Device.VTInfoInit.SetValue(1      , "reseved_Bit1"),
                JALTELIO.Device.VTInfoInit.SetValue(2      , "reseved_Bit2"),
                JALTELIO.Device.VTInfoInit.SetValue(3      , "reseved_Bit3"),
                JALTELIO.Device.VTInfoInit.SetValue(4      , "reseved_Bit4"),
                JALTELIO.Device.VTInfoInit.SetValue(5      , "reseved_Bit5"),
                JALTELIO.Device.VTInfoInit.SetValue(6      , "reseved_Bit6"),
                JALTELIO.Device.VTInfoInit.SetValue(7      , "reseved_Bit7"),
                JALTELIO.Device.VTInfoInit.SetValue(8      , "reseved_Bit8"),
                JALTELIO.Device.VTInfoInit.SetValue(9      , "reseved_Bit9"),
                JALTELIO.Device.VTInfoInit.SetValue(10      , "reseved_Bit10"),
                JALTELIO.Device.VTInfoInit.SetValue(11      , "reseved_Bit11"),
                JALTELIO.Device.VTInfoInit.SetValue(12      , "reseved_Bit12"),
                JALTELIO.Device.VTInfoInit.SetValue(13      , "reseved_Bit13"),
                JALTELIO.Device.VTInfoInit.SetValue(14      , "reseved_Bit14"),
                JALTELIO.Device.VTInfoInit.SetValue(15      , "reseved_Bit15")
            })
        };


        /// <summary>
        /// Lists the registers in ascending RegStart order. Each type takes a fixed number of
        /// addresses, as the consecutive starts show: U16 and S16 take 1, U32, S32 and F32 take 2,
        /// U64 and S64 take 4, U128 takes 8, and STR32 takes 16. For example, Std_DeviceFamily is a
        /// U64 at 1, so the next value starts at 5, and the STR32 at 202 is followed by a value at
        /// 218. Gaps are allowed, such as 21 to 24. The access modes used are ReadOnly, ReadWrite
        /// and WriteOnly; SecurityLoginCode at 304 is WriteOnly. Desc text is joined with " //NL//
        /// " between its parts.
        /// </summary>
        private static readonly JALTELIO.Device.Description.MagFlux6000.MsgValueDescription[] _CTXData = new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription[]
        {
           new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_Devicetype,
               ValueName:       "Met_U16DeviceType",
               RegStart:        0, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Device type defines the type of device the board is."),

            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_DeviceFamily,
               ValueName:       "Met_U64DeviceFamily",
               RegStart:        1, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "MAGFLUX NEXTGEN - MJKNXTGN == 0x4D4A4B4E5854474E"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_DeviceTypeDetail,
               ValueName:       "Met_U32DeviceTypeDetail",
               RegStart:        5, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Type version / model detail - A0 in hex 0x41300000 for Alpha"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_ProdDate,
               ValueName:       "Met_U32ProdDate_DEPRECATED",
               RegStart:        7, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "DEPRECATED - Programmed during production.  Const after production.  Days since ...01.01.2020."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_SerialNo,
               ValueName:       "Met_U32ProdSerialNo_DEPRECATED",
               RegStart:        9, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "DEPRECATED - Programmed during production of entire meter assembly.  Const after production."),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_SoftwareTypeNo,
               ValueName:       "Met_U32FirmwareVersion",
               RegStart:        11, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Firmware build information."),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_FmwrBuildDate,
               ValueName:       "Met_U32FmwrBuildDate",
               RegStart:        13, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Firmware build date."),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_FmwrGITHash,
               ValueName:       "Met_U32FmwrGITHash",
               RegStart:        15, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Firmware git hash."),

                new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_HardwareTypeNo,
               ValueName:       "Met_U32HdwrVersion",
               RegStart:        17, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Hardware version of the physical hardware build confiuration."),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_MdbsRegsVer,
               ValueName:       "Met_U32MdbsRegsVer",
               RegStart:        19, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Version of modbus registerlist available in device.  Const after production."),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.CalibrationVersion,
               ValueName:       "Met_U16CalibrationVersion",
               RegStart:        21, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Tells you what calibration method was used at calibration. //NL// "+
                                "Will be pulled from SDS at boot, or set after sucessfull calibration. //NL// " +
                                "0 is unknown (From register defaults view)"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SamplingSchemeCode,
               ValueName:       "Met_U16SamplingSchemeCode",
               RegStart:        24, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Sampling scheme code used by frontend measurement at calibration of sensor. //NL// "+
                                "This registers Initval decides the sampling scheme used. //NL// "+
                                "Value are read from SDS at bootup and saved to Eeprom, but not used for measurements. //NL// " +
                                "0=32/40, 1=20/40"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.CoilDriverFrequencyConfig,
               ValueName:       "Met_U16CoilDriverFrequencyConfig",
               RegStart:        25, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Coil driver frequency defined by DN size at calibration of sensor. //NL// "+ 
                                "Coil driver frequency used, is decided by the value read from SDS. //NL// "+
                                "Value taken from SDS at bootup and saved to EEprom. If no SDS is found on sensor, last known value is used. //NL// "+
                                "0 = 0.625Hz, 1= 1.25Hz, 2 = 2.5Hz, 3 = 5Hz, 4 = 10Hz"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PipeDiameterConfig_mm,
               ValueName:       "Met_U16PipeDiameterConfig_mm",
               RegStart:        26, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "CAUSES RESTART! 10s - Pipe Diameter in mm. (50 = 50mm) //NL// "+
                                "Value taken from SDS at bootup. If no SDS is found on sensor, last known value is used. //NL// " +
                                "Only changeable during flow calibration"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SensorSerialNo,
               ValueName:       "Met_U64SensorSerialNo",
               RegStart:        27, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Sensor serial number as on label on sensor. //NL// "+
                                "Value taken from SDS at bootup. If no SDS is found on sensor, last known value is used. //NL// " +
                                "Only changeable during flow calibration"),

            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlangeType,
               ValueName:       "Met_U16FlangeType",
               RegStart:        31, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flange type for sensor, same as label on sensor. //NL// "+
                                "Value taken from SDS at bootup. If no SDS is found on sensor, last known value is used. //NL// " +
                                "Only changeable during flow calibration. //NL// " +
                                "List is depended on layout: https://wiki.example/x/flange-layout"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.CPU_ID,
               ValueName:       "Met_U128_CPU_ID",
               RegStart:        80, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U128, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Const pulled from inside Met CPU"),
               

          new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Signature,
               ValueName:       "Met_U128Signature",
               RegStart:        100, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U128, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Signature is only calculated when the Modbus reads the signature and it ALWAYS " +
                                "covers the Volume information block.  If you don't know the hash seed " +
                                "then you won't be able to check the signature. :-) Still TBD."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Not_in_use_adr_108,
               ValueName:       "Met_U32Not_in_use_adr_108",
               RegStart:        108, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Not in use just free space"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Errors,
               ValueName:       "Met_U32Errors",
               RegStart:        110, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "(Legacy to be removed) Errors come and go.  Flags for them are here."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Primary3,
               ValueName:       "Met_U64ForwardNormalVolume_l",
               RegStart:        114, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Volume register names should speak for themselves."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Primary4,
               ValueName:       "Met_U64ReverseVolume_l",
               RegStart:        118, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Volume of water measured goingbackwards!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ForwardTooFastVolume_l,
               ValueName:       "Met_U64ForwardTooFastVolume_l",
               RegStart:        122, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Volume of water measured going faster than we can measure accurately"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Primary2,
               ValueName:       "Met_F32FlowSpeed_mps",
               RegStart:        126, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Speed of flow in m/s, calibrated, floating point number so units are easy."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowDirection,
               ValueName:       "Met_S16FlowDirection",
               RegStart:        128, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Forward +1, Reverse -1"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Primary1,
               ValueName:       "Met_F32FlowRate_lps",
               RegStart:        129, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Rate of flow in L/s, calibrated"),
           
            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.StatusBits_Failure,
               ValueName:       "Met_U32StatusBits_Failure",
               RegStart:        131, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Status register for handling failure due to malfunctions. Todo bitmap  //NL// "+
                                "Lives in code: status.h at STATUS_FailureReg_Bit_et"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.StatusBits_FunctionCheck,
               ValueName:       "Met_U32StatusBits_FunctionCheck",
               RegStart:        133, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Status register for handling function checking which may temporarily invalidate output. Todo bitmap  //NL// "+
                                "Lives in code: status.h at STATUS_FunctionCheckReg_Bit_et"),
           
                new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.StatusBits_OutOfSpecification,
               ValueName:       "Met_U32StatusBits_OutOfSpecification",
               RegStart:        135, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Status register for handling out of spec conditions. Todo bitmap  //NL// "+
                                "Lives in code: status.h at STATUS_OutOfSpecReg_Bit_et"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.StatusBits_Maintenance,
               ValueName:       "Met_U32StatusBits_Maintenance",
               RegStart:        137, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Status register for handling maintenance . Todo bitmap  //NL// "+
                                "Lives in code: status.h at STATUS_MaintenanceReg_Bit_et"),
           
               
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.StatusBits_Miscellaneous,
               ValueName:       "Met_U32StatusBits_Miscellaneous",
               RegStart:        139, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Status register for status' that do not fit in the other catagories. Todo bitmap  //NL// "+
                                "Lives in code: status.h at STATUS_MiscellaneousReg_Bit_et"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ForwardNormalVolume_ml,
               ValueName:       "Met_U64ForwardNormalVolume_ml",
               RegStart:        141, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Forward Volume in milli liter [ml]."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ReverseVolume_ml,
               ValueName:       "Met_U64ReverseVolume_ml",
               RegStart:        145, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Reverse Volume in milli liter [ml]."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_PCBA_PDS_Status,
               ValueName:       "Met_U16PCBA_PDS_Status",
               RegStart:        200, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Status and control of the PDS. "),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_PCBA_PDS_Ctrl,
               ValueName:       "Met_U16PCBA_PDS_Ctrl",
               RegStart:        201, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Control of the PDS Protection etc. //NL// "+
                                "Warning: Once Protected, PDS cannot be Unprotected."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_PCBA_SerialNo,
               ValueName:       "Met_STR32PCBA_SerialNo",
               RegStart:        202, 
               RegType:         JALTELIO.Device.Value.ValueDataType.STR32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "PCBA serial number //NL// "+
                                "Can only be written, when PDS in unprotected."),

            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Std_PCBA_NextReg_NotUsed,
               ValueName:       "Met_U16PCBA_NextReg_NotUsed",
               RegStart:        218, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "None"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SecurityLoginStatus,
               ValueName:       "Met_U16SecurityLoginStatus",
               RegStart:        300, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Logged in as secure = 1.  Not logged in as secure 0"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SecurityLoginTimeleft_s,
               ValueName:       "Met_U16SecurityLoginTimeleft_s",
               RegStart:        301, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Security Login will timeout... when we get to 0... Updated with the second tick"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SecurityLoginChallenge,
               ValueName:       "Met_U32SecurityLoginChallenge",
               RegStart:        302, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Part of the security login games etc. TBD."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SecurityLoginCode,
               ValueName:       "Met_U32SecurityLoginCode",
               RegStart:        304, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.WriteOnly,  
               Desc:            "This will change - but we play a game here just to start a conversation, enter code, read challenge, enter reply to code... all good... or bad..."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ResetCounterView,
               ValueName:       "Met_U16BootCount",
               RegStart:        500, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Increments everytime board is restarted/rebooted."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SystemRuntimeSecView,
               ValueName:       "Met_U32LifeTime_sec",
               RegStart:        501, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "How long has the meter been running (excl. sleep time)."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.RuntimeafterlastResetSecView,
               ValueName:       "Met_U32TimeUp_sec",
               RegStart:        503, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "How long time (in seconds) has the meter been running since power on"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Not_in_use_adr_505,
               ValueName:       "Met_U32Not_in_use_adr_505",
               RegStart:        505, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Not in use just free space"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Com_LocalRXOK,
               ValueName:       "Met_U32ComGoodPktCounter",
               RegStart:        507, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of good packets recieved.  This value can be zero'd by writing anything to it."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Com_LocalNoOfTx,
               ValueName:       "Met_U32ComTxCounter",
               RegStart:        509, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of transmissions.  This value can be zero'd by writing anything to it."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Com_LocalDroppedPktCounter,
               ValueName:       "Met_U32ComDroppedPktCounter",
               RegStart:        511, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of packets that have been dropped.  This value can be zero'd by writing anything to it."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Com_LocalRXCRCError,
               ValueName:       "Met_U32ComBadCRCCounter",
               RegStart:        513, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of bad CRC's that have been recieved.  This value can be zero'd by writing anything to it."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Com_LocalGoodByteCounter,
               ValueName:       "Met_U32ComGoodByteCounter",
               RegStart:        515, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of good bytes recieved. This sort of number is used to allow a measure of reliability to be calculated. This value can be zero'd by writing anything to it."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Com_LocalBadByteCounter,
               ValueName:       "Met_U32ComBadByteCounter",
               RegStart:        517, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of bad bytes recieved, meaning those from non valid packets. This value can be zero'd by writing anything to it."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PulseOutput1_Ton_ms,
               ValueName:       "Met_U16PulseOutput1_Ton_ms",
               RegStart:        640, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Register to set pulse-on time in ms, for pulse output 1. Write 0 will set digital output to fastest possible Ton_ms (0.5ms)"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PulseOutput1_Ton_min_ms,
               ValueName:       "Met_U16PulseOutput1_Ton_min_ms",
               RegStart:        641, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get minimum value of pulse-on time in ms, for pulse output 1. The Ton_Min_ms is updated by FW at Init. True min is 0.5ms when Ton_ms = 0"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PulseOutput1_Ton_max_ms,
               ValueName:       "Met_U16PulseOutput1_Ton_max_ms",
               RegStart:        642, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get maximum value of pulse-on time in ms, for pulse output 1. The Ton_Max_ms is updated by FW at Init"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.VolumePerPulse_PulseOutput1_mL,
               ValueName:       "Met_U32VolumePerPulse_PulseOutput1_mL",
               RegStart:        643, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Register to set volume per pulse for pulse output 1. Initialized by FW Based DN size"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.VolumePerPulse_PulseOutput1_min_mL,
               ValueName:       "Met_U32VolumePerPulse_PulseOutput1_min_mL",
               RegStart:        645, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get the minimum value used by volume per pulse register for pulse output 1."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.VolumePerPulse_PulseOutput1_max_mL,
               ValueName:       "Met_U32VolumePerPulse_PulseOutput1_max_mL",
               RegStart:        647, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get the maximum value used by volume per pulse register for pulse output 1."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PulseOutput2_Ton_ms,
               ValueName:       "Met_U16PulseOutput2_Ton_ms",
               RegStart:        649, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Register to set pulse-on time in ms, for pulse output 2. Write 0 will set digital output to fastest possible Ton_ms (0.5ms)"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PulseOutput2_Ton_min_ms,
               ValueName:       "Met_U16PulseOutput2_Ton_min_ms",
               RegStart:        650, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get minimum value of pulse-on time in ms, for pulse output 2. The Ton_Min_ms is updated by FW at Init. True min is 0.5ms when Ton_ms = 0"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PulseOutput2_Ton_max_ms,
               ValueName:       "Met_U16PulseOutput2_Ton_max_ms",
               RegStart:        651, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get maximum value of pulse-on time in ms, for pulse output 2. The Ton_Max_ms is updated by FW at Init."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.VolumePerPulse_PulseOutput2_mL,
               ValueName:       "Met_U32VolumePerPulse_PulseOutput2_mL",
               RegStart:        652, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Register to set volume per pulse for pulse output 2. Initialized by FW Based DN size"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.VolumePerPulse_PulseOutput2_min_mL,
               ValueName:       "Met_U32VolumePerPulse_PulseOutput2_min_mL",
               RegStart:        654, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get the minimum value used by volume per pulse register for pulse output 2."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.VolumePerPulse_PulseOutput2_max_mL,
               ValueName:       "Met_U32VolumePerPulse_PulseOutput2_max_mL",
               RegStart:        656, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Register to get the maximum value used by volume per pulse register for pulse output 2"),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.low_flow_cut_off_Configuration,
               ValueName:       "Met_U16low_flow_cut_off_Configuration",
               RegStart:        680, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Configure use of low flow cut off functionality"),
     
               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Forward_low_flow_cut_off_lps,
               ValueName:       "Met_F32Forward_low_flow_cut_off_lps",
               RegStart:        681, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow measurements below this limit will be registered as 0-Zero flow, and no Volume will be accumulated. //NL// "+
                                "Initial value will be set to 0.1 % of Q3, for the given sensor.  //NL// "+
                                "Wil be forced to default, at DN size change."),
     
               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Forward_low_flow_cut_off_min_lps,
               ValueName:       "Met_F32Forward_low_flow_cut_off_min_lps",
               RegStart:        683, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Minimum allowed value for Forward_low_flow_cut_off_lps"),
     
               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Forward_low_flow_cut_off_max_lps,
               ValueName:       "Met_F32Forward_low_flow_cut_off_max_lps",
               RegStart:        685, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Maximum allowed value for Forward_low_flow_cut_off_lps  (Sensors Q3)"),  
               
               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Reverse_low_flow_cut_off_lps,
               ValueName:       "Met_F32Reverse_low_flow_cut_off_lps",
               RegStart:        687, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow measurements below this limit will be registered as 0-Zero flow, and no Volume will be accumulated. //NL// "+
                                "Initial value will be set to 0.1 % of Q3, for the given sensor.  //NL// "+
                                "Wil be forced to default, at DN size change."),
     
               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Reverse_low_flow_cut_off_min_lps,
               ValueName:       "Met_F32Reverse_low_flow_cut_off_min_lps",
               RegStart:        689, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Minimum allowed value for Reverse_low_flow_cut_off_lps"),
     
               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Reverse_low_flow_cut_off_max_lps,
               ValueName:       "Met_F32Reverse_low_flow_cut_off_max_lps",
               RegStart:        691, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Maximum allowed value for Reverse_low_flow_cut_off_lps  (Sensors Q3)"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtAdc_CalibCtrl,
               ValueName:       "Met_U16ExtAdc_CalibCtrl",
               RegStart:        700, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Write to this register to control ADC calibration. //NL// " +
                                "When ExtADC calibration is ongoing, EPD will be forced OFF, and re-initialized after end Calibration."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtAdc_CalibStatus,
               ValueName:       "Met_U16ExtAdc_CalibStatus",
               RegStart:        701, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Read this register to understand ADC calibration states and errors etc."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_Average_Electrode_mV,
               ValueName:       "Met_F32ExtADC_Average_Electrode_mV",
               RegStart:        702, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "External ADC current measuring Electrode inputs, see CalibStatus"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_Average_Coil_mA,
               ValueName:       "Met_F32ExtADC_Average_Coil_mA",
               RegStart:        704, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "External ADC current measuring Coil inputs, see CalibStatus"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_n_samples,
               ValueName:       "Met_U16ExtADC_n_samples",
               RegStart:        706, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Number of samples used to calculate the mV reading and stdevs, default typical 200."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_Stddev_Electrode_mV,
               ValueName:       "Met_F32ExtADC_Stddev_Electrode_mV",
               RegStart:        707, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "The stdev of electrode value - also averaged over the n samples number."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_Stddev_Coil_mA,
               ValueName:       "Met_F32ExtADC_Stddev_Coil_mA",
               RegStart:        709, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "The stdev of coil measure value - also averaged over the n samples number."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_GainSetting_Electrode,
               ValueName:       "Met_F32ExtADC_GainSetting_Electrode",
               RegStart:        711, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "The ADC gain setting used when pipe's electrode value was read (normally 4, Q1 2024)"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_GainSetting_Coil,
               ValueName:       "Met_F32ExtADC_GainSetting_Coil",
               RegStart:        713, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "The ADC gain setting used when coil measure value was read (normally 4, Q1, 2024)"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_Electrode_correction_factor,
               ValueName:       "Met_F32ExtADC_Electrode_correction_factor",
               RegStart:        715, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "A complete system correction factor (Incl. coil mA + Electrode mV) 1.0 = No correction. " +
                                "Applied in the electrode numbers above.  Depends on calibration control."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_Status,
               ValueName:       "Met_U16ExtADC_Status",
               RegStart:        717,
               RegType:         JALTELIO.Device.Value.ValueDataType.U16,
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,
               Desc:            "The status register from the ext ADC"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_CalibCtrl,
               ValueName:       "Met_U16Flow_CalibCtrl",
               RegStart:        800, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Write value to this register to control Flow calibration"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_CalibStatus,
               ValueName:       "Met_U16Flow_CalibStatus",
               RegStart:        801, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Read bits this register to understand Flow calibration states and errors etc."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_RawSpeed_mps,
               ValueName:       "Met_F32Flow_RawSpeed_mps",
               RegStart:        802, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Raw flow speed in m/s, before calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_RawRate_lps,
               ValueName:       "Met_F32Flow_RawRate_lps",
               RegStart:        804, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Raw flow rate in L/s, before calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReferencePt0_lps,
               ValueName:       "Met_F32Flow_NewReferencePt0_lps",
               RegStart:        806, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point0, ZERO flow cal. From reference test harness, known L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReportedPt0_lps,
               ValueName:       "Met_F32Flow_NewReportedPt0_lps",
               RegStart:        808, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point0, ZERO flow cal. calculated from this meter, L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReferencePt1_lps,
               ValueName:       "Met_F32Flow_NewReferencePt1_lps",
               RegStart:        810, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point1, from reference test harness, known L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReportedPt1_lps,
               ValueName:       "Met_F32Flow_NewReportedPt1_lps",
               RegStart:        812, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point1, calculated from this meter, L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReferencePt2_lps,
               ValueName:       "Met_F32Flow_NewReferencePt2_lps",
               RegStart:        814, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point2, from reference test harness, known L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReportedPt2_lps,
               ValueName:       "Met_F32Flow_NewReportedPt2_lps",
               RegStart:        816, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point2, calculated from this meter, L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReferencePt3_lps,
               ValueName:       "Met_F32Flow_NewReferencePt3_lps",
               RegStart:        818, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point3, from reference test harness, known L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReportedPt3_lps,
               ValueName:       "Met_F32Flow_NewReportedPt3_lps",
               RegStart:        820, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point3, calculated from this meter, L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReferencePt4_lps,
               ValueName:       "Met_F32Flow_NewReferencePt4_lps",
               RegStart:        822, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point4, from reference test harness, known L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReportedPt4_lps,
               ValueName:       "Met_F32Flow_NewReportedPt4_lps",
               RegStart:        824, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point4, calculated from this meter, L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReferencePt5_lps,
               ValueName:       "Met_F32Flow_NewReferencePt5_lps",
               RegStart:        826, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point5, from reference test harness, known L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Flow_NewReportedPt5_lps,
               ValueName:       "Met_F32Flow_NewReportedPt5_lps",
               RegStart:        828, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Flow point5, calculated from this meter, L/s - Cannot read present cal point!"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.PresentPointsCount,
               ValueName:       "Met_U16PresentPointsCount",
               RegStart:        849, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Number of current points used for calibration. Set by FW at init and at a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint0_reference_lps,
               ValueName:       "Met_F32FlowPresentPoint0_reference_lps",
               RegStart:        850, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "ZERO flow cal. Current boundary position between Zero flow and 1st region, post-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint0_reported_lps,
               ValueName:       "Met_F32FlowPresentPoint0_reported_lps",
               RegStart:        852, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "ZERO flow cal. Current boundary position between Zero flow and 1st region, pre-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint1_reference_lps,
               ValueName:       "Met_F32FlowPresentPoint1_reference_lps",
               RegStart:        854, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 1 and 2, post-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint1_reported_lps,
               ValueName:       "Met_F32FlowPresentPoint1_reported_lps",
               RegStart:        856, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 1 and 2, pre-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint2_reference_lps,
               ValueName:       "Met_F32FlowPresentPoint2_reference_lps",
               RegStart:        858, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 2 and 3, post-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint2_reported_lps,
               ValueName:       "Met_F32FlowPresentPoint2_reported_lps",
               RegStart:        860, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 2 and 3, pre-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint3_reference_lps,
               ValueName:       "Met_F32FlowPresentPoint3_reference_lps",
               RegStart:        862, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 3 and 4, post-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint3_reported_lps,
               ValueName:       "Met_F32FlowPresentPoint3_reported_lps",
               RegStart:        864, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 3 and 4, pre-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint4_reference_lps,
               ValueName:       "Met_F32FlowPresentPoint4_reference_lps",
               RegStart:        866, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 4 and 5, post-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint4_reported_lps,
               ValueName:       "Met_F32FlowPresentPoint4_reported_lps",
               RegStart:        868, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 4 and 5, pre-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint5_reference_lps,
               ValueName:       "Met_F32FlowPresentPoint5_reference_lps",
               RegStart:        870, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 5 and above, post-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowPresentPoint5_reported_lps,
               ValueName:       "Met_F32FlowPresentPoint5_reported_lps",
               RegStart:        872, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Current boundary position between region 5 and above, pre-calibration, L/s. - Only saved after a successful calibration"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion0_gradient_m,
               ValueName:       "Met_F32FlowRegion0_gradient_m",
               RegStart:        880, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 0. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion0_offset_c,
               ValueName:       "Met_F32FlowRegion0_offset_c",
               RegStart:        882, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 0. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion1_gradient_m,
               ValueName:       "Met_F32FlowRegion1_gradient_m",
               RegStart:        884, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 1. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion1_offset_c,
               ValueName:       "Met_F32FlowRegion1_offset_c",
               RegStart:        886, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 1. y = mx+c"),
           
           new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion2_gradient_m,
               ValueName:       "Met_F32FlowRegion2_gradient_m",
               RegStart:        888, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 2. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion2_offset_c,
               ValueName:       "Met_F32FlowRegion2_offset_c",
               RegStart:        890, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 2."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion3_gradient_m,
               ValueName:       "Met_F32FlowRegion3_gradient_m",
               RegStart:        892, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 3. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion3_offset_c,
               ValueName:       "Met_F32FlowRegion3_offset_c",
               RegStart:        894, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 3."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion4_gradient_m,
               ValueName:       "Met_F32FlowRegion4_gradient_m",
               RegStart:        896, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 4. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion4_offset_c,
               ValueName:       "Met_F32FlowRegion4_offset_c",
               RegStart:        898, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 4."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion5_gradient_m,
               ValueName:       "Met_F32FlowRegion5_gradient_m",
               RegStart:        900, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 5. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion5_offset_c,
               ValueName:       "Met_F32FlowRegion5_offset_c",
               RegStart:        902, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 5."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion6_gradient_m,
               ValueName:       "Met_F32FlowRegion6_gradient_m",
               RegStart:        904, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration gradient m in region 6. y = mx+c"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowRegion6_offset_c,
               ValueName:       "Met_F32FlowRegion6_offset_c",
               RegStart:        906, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Flow calibration offset c in region 6."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Reset_ForceHwReset,
               ValueName:       "Met_U16ForceResetOfFirmware",
               RegStart:        1000, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "CAUSES RESTART! 10s - Also incs boot count."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Reset_ReasonBits,
               ValueName:       "Met_U32ResetReasonBits",
               RegStart:        1001, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Copy of CPU hardware register used to analyses reboots - see RCC peripheral CSR reg IWDGRSTF bit. Other bits ignored until further notice."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Settings_PreloadSettings,
               ValueName:       "Met_U16PreloadSettings",
               RegStart:        1003, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "CAUSES RESTART! Settings - Can reset totalizers to stock (only available once), or factory default all configurable variables"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Primary1_TestEnable,
               ValueName:       "Met_U32MockFlags",
               RegStart:        1100, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Setting the flags on means that mock values are used. //NL// "+
                                "Mock registers are implemented to support test  an error flag in the status register will indicate mock registers in use."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.MockFEPressure_MPa,
               ValueName:       "Met_F32MockFEPressure_MPa",
               RegStart:        1102, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "NOT IN USE ! //NL// "+
                                "Mock water pressure value.  Mock registers are implemented to support test  an error flag in the status register will indicate mock registers in use."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.MockFETemperature_C,
               ValueName:       "Met_F32MockFETemperature_C",
               RegStart:        1104, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "NOT IN USE ! //NL// "+
                                "Mock temperature, degrees C.  Mock registers are implemented to support test  an error flag in the status register will indicate mock registers in use."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Primary1_TestMeasurment,
               ValueName:       "Met_F32MockFlowSpeed_mps",
               RegStart:        1106, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Mock speed of flow. //NL// "+
                                "Set flag to use ! //NL// "+
                                "Mock registers are implemented to support test  an error flag in the status register will indicate mock registers in use."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.MockFlowRate_ulps,
               ValueName:       "Met_S64MockFlowRate_ulps",
               RegStart:        1108, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "NOT IN USE ! //NL// "+
                                "Mock flow rate for testing calibration."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.MockFlowDirection,
               ValueName:       "Met_S16MockFlowDirection",
               RegStart:        1112, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Mock value for direction of flow.  Mock registers are implemented to support test  an error flag in the status register will indicate mock registers in use."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.MockTimeSampleInterval_s,
               ValueName:       "Met_F32MockTimeSampleInterval_s",
               RegStart:        1113, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "NOT IN USE ! //NL// "+
                                "Mock time between current sample and previous one.  Mock registers are implemented to support test  an error flag in the status register will indicate mock registers in use."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_U16,
               ValueName:       "Met_U16Scratch0",
               RegStart:        1115, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Not_in_use_adr_1116,
               ValueName:       "Met_U32Not_in_use_adr_1116",
               RegStart:        1116, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Not in use just free space"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_S16,
               ValueName:       "Met_S16Scratch_S16",
               RegStart:        1118, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_U32,
               ValueName:       "Met_U32Scratch_U32",
               RegStart:        1119, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_S32,
               ValueName:       "Met_S32Scratch_S32",
               RegStart:        1121, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_U64,
               ValueName:       "Met_U64Scratch_U64",
               RegStart:        1123, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_S64,
               ValueName:       "Met_S64Scratch_S64",
               RegStart:        1127, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S64, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_U128,
               ValueName:       "Met_U128Scratch_U128",
               RegStart:        1131, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U128, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_F32,
               ValueName:       "Met_F32Scratch_F32",
               RegStart:        1139, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register - just somewhere to play write and read."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_MinMax,
               ValueName:       "Met_F32Scratch_MinMax",
               RegStart:        1141, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register, min and max - just somewhere to play write and read."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_Enum,
               ValueName:       "Met_U16Scratch_Enum",
               RegStart:        1143, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Scratch register, Enum - just somewhere to play write and read."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Scratch_Const,
               ValueName:       "Met_U16Scratch_Const",
               RegStart:        1144, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Scratch register, const - just somewhere to play write and read."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_battADC_V,
               ValueName:       "Met_F32IntADCSample_battADC_V",
               RegStart:        3200, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: batt_adc as Voltage"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_battADC_tick,
               ValueName:       "Met_U32IntADCSample_battADC_tick",
               RegStart:        3202, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagP_adc_V,
               ValueName:       "Met_F32IntADCSample_diagP_adc_V",
               RegStart:        3204, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: diag_p_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagP_adc_tick,
               ValueName:       "Met_U32IntADCSample_diagP_adc_tick",
               RegStart:        3206, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagN_adc_V,
               ValueName:       "Met_F32IntADCSample_diagN_adc_V",
               RegStart:        3208, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: diag_n_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagN_adc_tick,
               ValueName:       "Met_U32IntADCSample_diagN_adc_tick",
               RegStart:        3210, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagC_adc_V,
               ValueName:       "Met_F32IntADCSample_diagC_adc_V",
               RegStart:        3212, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: diag_c_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagC_adc_tick,
               ValueName:       "Met_U32IntADCSample_diagC_adc_tick",
               RegStart:        3214, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefCommonADC_V,
               ValueName:       "Met_F32IntADCSample_vrefCommonADC_V",
               RegStart:        3216, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: vref_common_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefCommonADC_tick,
               ValueName:       "Met_U32IntADCSample_vrefCommonADC_tick",
               RegStart:        3218, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefADC_V,
               ValueName:       "Met_F32IntADCSample_vrefADC_V",
               RegStart:        3220, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: vref_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefADC_tick,
               ValueName:       "Met_U32IntADCSample_vrefADC_tick",
               RegStart:        3222, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_temperature_C,
               ValueName:       "Met_F32IntADCSample_temperature_C",
               RegStart:        3224, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: temperature_Cdiv10_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_temperature_C_tick,
               ValueName:       "Met_U32IntADCSample_temperature_C_tick",
               RegStart:        3226, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_intBattADC_V,
               ValueName:       "Met_F32IntADCSample_intBattADC_V",
               RegStart:        3228, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: int_batt_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_intBattADC_tick,
               ValueName:       "Met_U32IntADCSample_intBattADC_tick",
               RegStart:        3230, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_ElectrodeDiff_V,
               ValueName:       "Met_F32ExtADC_ElectrodeDiff_V",
               RegStart:        3250, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Extern ADC, Electrode diff as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_ElectrodeDiff_tics,
               ValueName:       "Met_S32ExtADC_ElectrodeDiff_tics",
               RegStart:        3252, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for Extern ADC, Electrode diff"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_CoilDiff_A,
               ValueName:       "Met_F32ExtADC_CoilDiff_A",
               RegStart:        3254, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Extern ADC, Coil diff as Current"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_CoilDiff_tics,
               ValueName:       "Met_S32ExtADC_CoilDiff_tics",
               RegStart:        3256, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for Extern ADC, Coil diff"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_battADC_offset,
               ValueName:       "Met_F32IntADCSample_battADC_offset",
               RegStart:        3300, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: batt_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_battADC_scale,
               ValueName:       "Met_F32IntADCSample_battADC_scale",
               RegStart:        3302, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagP_adc_offset,
               ValueName:       "Met_F32IntADCSample_diagP_adc_offset",
               RegStart:        3304, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: diag_p_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagP_adc_scale,
               ValueName:       "Met_F32IntADCSample_diagP_adc_scale",
               RegStart:        3306, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagN_adc_offset,
               ValueName:       "Met_F32IntADCSample_diagN_adc_offset",
               RegStart:        3308, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: diag_n_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagN_adc_scale,
               ValueName:       "Met_F32IntADCSample_diagN_adc_scale",
               RegStart:        3310, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagC_adc_offset,
               ValueName:       "Met_F32IntADCSample_diagC_adc_offset",
               RegStart:        3312, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: diag_c_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_diagC_adc_scale,
               ValueName:       "Met_F32IntADCSample_diagC_adc_scale",
               RegStart:        3314, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefCommonADC_offset,
               ValueName:       "Met_F32IntADCSample_vrefCommonADC_offset",
               RegStart:        3316, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: vref_common_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefCommonADC_scale,
               ValueName:       "Met_F32IntADCSample_vrefCommonADC_scale",
               RegStart:        3318, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefADC_offset,
               ValueName:       "Met_F32IntADCSample_vrefADC_offset",
               RegStart:        3320, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: vref_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_vrefADC_scale,
               ValueName:       "Met_F32IntADCSample_vrefADC_scale",
               RegStart:        3322, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_temperature_offset,
               ValueName:       "Met_F32IntADCSample_temperature_offset",
               RegStart:        3324, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: temperature_Cdiv10_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_temperature_C_scale,
               ValueName:       "Met_F32IntADCSample_temperature_C_scale",
               RegStart:        3326, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_intBattADC_offset,
               ValueName:       "Met_F32IntADCSample_intBattADC_offset",
               RegStart:        3328, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Int. ADC value: int_batt_adc as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.IntADCSample_intBattADC_scale,
               ValueName:       "Met_F32IntADCSample_intBattADC_scale",
               RegStart:        3330, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Tick count, for ADC data sample"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_ElectrodeDiff_offset,
               ValueName:       "Met_F32ExtADC_ElectrodeDiff_offset",
               RegStart:        3350, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Extern ADC, Electrode diff offset"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_ElectrodeDiff_scale,
               ValueName:       "Met_F32ExtADC_ElectrodeDiff_scale",
               RegStart:        3352, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Extern ADC, Electrode diff scale, ref/adc bits, 2.5/2^23"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_CoilDiff_offset,
               ValueName:       "Met_F32ExtADC_CoilDiff_offset",
               RegStart:        3354, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Extern ADC, Coil diff offset as Voltage"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExtADC_CoilDiff_scale,
               ValueName:       "Met_F32ExtADC_CoilDiff_scale",
               RegStart:        3356, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Extern ADC, Coil diff scale, ref/adc bits, 2.5/2^23"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EEPROM_Status,
               ValueName:       "Met_U16EEPROM_Status",
               RegStart:        6000, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Updated with EEPROM operation."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EEPROM_LastErrorCode,
               ValueName:       "Met_U16EEPROM_LastErrorCode",
               RegStart:        6001, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Updated with EEPROM operation."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SDS_Status,
               ValueName:       "Met_U32SDS_Status",
               RegStart:        6100, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Updated with Sensor Data Storage operation."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.SDS_Ctrl,
               ValueName:       "Met_U16SDS_Ctrl",
               RegStart:        6102, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "NOT USED YET. Issue commands to control Sensor Data Storage operation"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EPD_Zi,
               ValueName:       "Met_F32_EPD_Zi",
               RegStart:        7000, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Measured resistance between electrodes - in phase with EPD modulation (sine)"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EPD_Zq,
               ValueName:       "Met_F32_EPD_Zq",
               RegStart:        7002, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Measured resistance between electrodes - at pi/2 phase to EPD modulation (90 degrees, -1 * cosine)"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FullLevelThreshold,
               ValueName:       "Met_F32_FullLevelThreshold",
               RegStart:        7004, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Threshold on modZ = (Zi^2+Zj^2), for full decision (low is water conducting, so that is full) //NL// "+
                                "Default value will updated when DN change is seen."),           
           
            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EmptyLevelThreshold,
               ValueName:       "Met_F32_EmptyLevelThreshold",
               RegStart:        7006, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Threshold on modZ = (Zi^2+Zj^2), for empty decision (high is no water to conduct, so that is empty) //NL// "+
                                "Default value will updated when DN change is seen."),

            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EPD_MedFilter_Width_samples,
               ValueName:       "Met_S16_EPD_MedFilter_Width_samples",
               RegStart:        7008, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Multiply by sample rate for seconds, DN size is related."),
           
            new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EPD_Hysteresis_samples,
               ValueName:       "Met_S16_EPD_Hysteresis_samples",
               RegStart:        7009, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Multiply by sample rate for seconds, DN size is related."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EPD_ModZ,
               ValueName:       "Met_F32_EPD_ModZ",
               RegStart:        7010, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "(EPD_Zi^2) + (EPD_Zq^2), filter by Median filter"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EPD_MedFilter_Range,
               ValueName:       "Met_F32_EPD_MedFilter_Range",
               RegStart:        7012, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "EPD ModZ max - EPD ModZ min, over median filter window, proxy for noise on ModZ, ignores ArgZ"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Noise_50Hz_0deg_adc,
               ValueName:       "Met_F32_Noise_50Hz_0deg_adc",
               RegStart:        7020, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Noise measure, sin wave 50Hz, ADC counts. Updated every few seconds, not every flip."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Noise_50Hz_90deg_adc,
               ValueName:       "Met_F32_Noise_50Hz_90deg_adc",
               RegStart:        7022, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Noise measure, cos wave 50Hz, ADC counts. Updated every few seconds, not every flip."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Noise_50Hz_mod,
               ValueName:       "Met_F32_Noise_50Hz_mod",
               RegStart:        7024, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "50Hz noise 50Hz component in mV from ADC counts converted. Updated every few seconds, not every flip."),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EmptyPipeControl,
               ValueName:       "Met_U16EmptyPipeControl",
               RegStart:        7050, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "EPD control config //NL// "+
                                "AFE_EPD_DISABLE - No EPD detection and no flags, EPD modulation off //NL// "+
                                "AFE_EPD_ENABLE_FLAG_ONLY -  Only Flags (does not zero flow when empty), EPD modulation on //NL// "+
                                "AFE_EPD_ENABLE -  Active Detection, Status & flags (Zero's flow when empty), EPD modulation on //NL// "+
                                " //NL// "+
                                "Note: When ExtADC calibration is ongoing, EPD will be forced OFF. EPD will be re-initialized after end Calibration."),                 
    
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EmptyPipeStatus,
               ValueName:       "Met_U16EmptyPipeStatus",
               RegStart:        7051, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "EPD status"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.EmptyPipeFlags,
               ValueName:       "Met_U16EmptyPipeFlags",
               RegStart:        7052, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "EPD flags, including decison"),
           
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.LowFlowControl,
               ValueName:       "Met_U16LowFlowControl",
               RegStart:        7100, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Low flow can be set on or off etc."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.LowFlowStatus,
               ValueName:       "Met_U16LowFlowStatus",
               RegStart:        7101, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "How is it going? Low flow - or not."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.LowFlow_ResettableTotal_l,
               ValueName:       "Met_S32LowFlow_ResettableTotal_l",
               RegStart:        7102, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Can be reset by master. Does not wrap."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.LowFlowVolThresh_ulps,
               ValueName:       "Met_U32LowFlowVolThresh_ulps",
               RegStart:        7104, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "micro-litres per second below which we let it go."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.LowFlowTimeThresh_s,
               ValueName:       "Met_U16LowFlowTimeThresh_s",
               RegStart:        7106, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "micro-litres per second below which we let it go."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.RevFlowControl,
               ValueName:       "Met_U16RevFlowControl",
               RegStart:        7150, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Rev flow can be set on or off etc."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.RevFlowStatus,
               ValueName:       "Met_U16RevFlowStatus",
               RegStart:        7151, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "How is it going? Rev flow - or not."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.RevFlow_ResettableTotal_l,
               ValueName:       "Met_S32RevFlow_ResettableTotal_l",
               RegStart:        7152, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Can be reset by master. Does not wrap."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.RevFlowVolThresh_ulps,
               ValueName:       "Met_U32RevFlowVolThresh_ulps",
               RegStart:        7154, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "micro-litres per second below which we let it go."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.RevFlowTimeThresh_s,
               ValueName:       "Met_U16RevFlowTimeThresh_s",
               RegStart:        7156, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "micro-litres per second below which we let it go."),

               new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExcessFlowControl,
               ValueName:       "Met_U16ExcessFlowControl",
               RegStart:        7200, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Rev flow can be set on or off etc."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExcessFlowStatus,
               ValueName:       "Met_U16ExcessFlowStatus",
               RegStart:        7201, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "How is it going? Rev flow - or not."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExcessFlow_ResettableTotal_l,
               ValueName:       "Met_S32ExcessFlow_ResettableTotal_l",
               RegStart:        7202, 
               RegType:         JALTELIO.Device.Value.ValueDataType.S32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Can be reset by master. Does not wrap."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExcessFlowVolThresh_ulps,
               ValueName:       "Met_U32ExcessFlowVolThresh_ulps",
               RegStart:        7204, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "micro-litres per second below which we let it go."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ExcessFlowTimeThresh_s,
               ValueName:       "Met_U16ExcessFlowTimeThresh_s",
               RegStart:        7206, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "micro-litres per second below which we let it go."),

           new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_NoTapsReq,
               ValueName:       "Met_U16_FlowMedian_NoTapsReq",
               RegStart:        7220, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Only uneven number allowed //NL// "+
                                "Changes will dynamic change Met_U16_...OnOffAvr_Max and Met_U16_...OnOffAvr"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_NoTapsReq_Min,
               ValueName:       "Met_U16_FlowMedian_NoTapsReq_Min",
               RegStart:        7221, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Minimum value limit for Met_U16...NoTapsReq"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_NoTapsReq_Max,
               ValueName:       "Met_U16_FlowMedian_NoTapsReq_Max",
               RegStart:        7222, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Maximum value limit for Met_U16...NoTapsReq"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_OnOffAvr,
               ValueName:       "Met_U16_FlowMedian_OnOffAvr",
               RegStart:        7223, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "0:Passthrough, n: No. Central values. (default: 1) //NL// "+
                                "Will dynamic change, if Met_U16...OnOffAvr_Max changes to lower value."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_OnOffAvr_Min,
               ValueName:       "Met_U16_FlowMedian_OnOffAvr_Min",
               RegStart:        7224, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Minimum value limit for Met_U16...OnOffAvr"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_OnOffAvr_Max,
               ValueName:       "Met_U16_FlowMedian_OnOffAvr_Max",
               RegStart:        7225, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Maximum value limit for Met_U16...OnOffAvr  //NL// "+
                                "Max is Dynamic changed and defined as (Met_U16...NoTapsReq - 2)"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_Options,
               ValueName:       "Met_U16_FlowMedian_Options",
               RegStart:        7226, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "0:No options, 1:max-min based, 2:Running stdev based"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_Options_Min,
               ValueName:       "Met_U16_FlowMedian_Options_Min",
               RegStart:        7227, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Minimum limit allowed for Met_U16...Options"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_Options_Max,
               ValueName:       "Met_U16_FlowMedian_Options_Max",
               RegStart:        7228, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Maximum limit allowed for Met_U16...Options"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_Version,
               ValueName:       "Met_U16_FlowMedian_Version",
               RegStart:        7229, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Version of the median filter implementation"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_Status,
               ValueName:       "Met_U16_FlowMedian_Status",
               RegStart:        7230, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "0 is ok, 1 is interesting like starting up etc., 2 is interesting - like EPD blanking ... all TBD"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_TimeInFilter_s,
               ValueName:       "Met_F32_FlowMedian_TimeInFilter_s",
               RegStart:        7231, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Time in seconds in the filter. Easily calculated from the current flip rate * number of taps, but may be useful."),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_CentralValue,
               ValueName:       "Met_F32_FlowMedian_CentralValue",
               RegStart:        7233, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Central Filter value"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_MaxValue,
               ValueName:       "Met_F32_FlowMedian_MaxValue",
               RegStart:        7235, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Maximum Filter value"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_MinValue,
               ValueName:       "Met_F32_FlowMedian_MinValue",
               RegStart:        7237, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Minimum Filter value"),
     
             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.FlowMedian_NoiseMeasure,
               ValueName:       "Met_F32_FlowMedian_NoiseMeasure",
               RegStart:        7239, 
               RegType:         JALTELIO.Device.Value.ValueDataType.F32, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadOnly,  
               Desc:            "Usually something like ((max-min)/(0.001*Q3)) but may be something else TBD."),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.Production_Ctrl_func,
               ValueName:       "Met_U16Production_Ctrl_func",
               RegStart:        7300, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "Control of the PCBA function for production testing //NL// "+
                                "(Warning! Only working when PDS is not protected) //NL// "+ 
                                "Will show current on/off set //NL// "+
                                "If a bit configuration is not valid, it will not accept write. //NL// "+
                                "Default init is 0"),

             new JALTELIO.Device.Description.MagFlux6000.MsgValueDescription(
               ValueID:         JALTELIO.Device.Value.DeviceValueID.ApplicationCntl,
               ValueName:       "Met_U16ApplicationCntl_reseved",
               RegStart:        65534, 
               RegType:         JALTELIO.Device.Value.ValueDataType.U16, 
               ValueAccess:     JALTELIO.Device.Description.MagFlux6000.ValueRW_Type.ReadWrite,  
               Desc:            "When Application allow transparent modbus communication to metrology, this register is mapped for app cntl. //NL// "+
                                "In metrology register is just a empty register without any functionallity and will be 0. //NL// " +
                                "Can only be used with Metrology having firmware for calibration or pcba test.")
        };
    }
}
