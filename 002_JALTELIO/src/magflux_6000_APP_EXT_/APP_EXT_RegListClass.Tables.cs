using System;
using System.Collections.Generic;
using System.Linq;
using JALTELIO.Device;
using JALTELIO.Device.Value;
using JALTELIO.Device.Description;
using JALTELIO.Device.Description.MagFlux6000;

using static JALTELIO.Device.VTInfoInit;

namespace magflux_6000_APP_EXT_
{

    //V A L U E   T R A N S L A T E   D A T A   A R R A Y

    partial class APP_EXT_RegListClass : RegListClass
    {
        // This make sure the Array is still constant even when the class is initiated 
        // at more places.

        protected static readonly ValueTranslateClass[] _CDataTransArray
            = new ValueTranslateClass[] {
                new ValueTranslateClass(DeviceValueID.Std_Devicetype,            ValueTranslateClass.ValueType.AsValue,      VTInfoInit.SetValue( 61, "Magflux Application") ,  VTInfoInit.SetValue( 62, "Magflux Application for PCBA Test") ),	   
                new ValueTranslateClass(DeviceValueID.AlarmBits_overview,       ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Failure"), VTInfoInit.SetValue( 1, "Function Check"), VTInfoInit.SetValue( 2, "Maintenance Required"), VTInfoInit.SetValue( 3, "Out of Specification"), VTInfoInit.SetValue( 4, "Miscellaneous")  ),
                new ValueTranslateClass(DeviceValueID.StatusBits_overview,      ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Failure"), VTInfoInit.SetValue( 1, "Function Check"), VTInfoInit.SetValue( 2, "Maintenance Required"), VTInfoInit.SetValue( 3, "Out of Specification"), VTInfoInit.SetValue( 4, "Miscellaneous")  ),
                new ValueTranslateClass(DeviceValueID.AlarmBits_Failure,        ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "General"), VTInfoInit.SetValue( 1, "Coil fault"), VTInfoInit.SetValue( 2, "Flow clock time error"), VTInfoInit.SetValue( 3, "SDS not detected"), VTInfoInit.SetValue( 4, "SDS comm fault"), VTInfoInit.SetValue( 5, "SDS invalid format"), VTInfoInit.SetValue( 6, "SDS invalid information"), VTInfoInit.SetValue( 7, "PDS Invalid system calibration Met") ),
                new ValueTranslateClass(DeviceValueID.AlarmBits_Failure2,       ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(27, "Internal communication failed"), VTInfoInit.SetValue(28, "PDS Invalid system calibration App"), VTInfoInit.SetValue(29, "Configuration is failing"), VTInfoInit.SetValue(30, "Ext. flash is failing"), VTInfoInit.SetValue(31, "failing internal code execution") ),
                new ValueTranslateClass(DeviceValueID.AlarmBits_FunctionCheck,  ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Test flow enabled") ),
                new ValueTranslateClass(DeviceValueID.AlarmBits_OutOfSpecification,    ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Empty pipe"), VTInfoInit.SetValue( 1, "ADC saturated") ),
                new ValueTranslateClass(DeviceValueID.AlarmBits_Miscellaneous,  ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Forward flow"), VTInfoInit.SetValue( 1, "Reverse flow"), VTInfoInit.SetValue( 2, "Zeroing flow"), VTInfoInit.SetValue( 3, "Forward low flow cut off"), VTInfoInit.SetValue( 4, "Reverse low flow cut off")   ),
				new ValueTranslateClass(DeviceValueID.AlarmBits_Miscellaneous2, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(30, "mA output is failing"), VTInfoInit.SetValue(31, "Configuration reset to defaults"))   ,
                new ValueTranslateClass(DeviceValueID.StatusBits_Failure,        ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "General"), VTInfoInit.SetValue( 1, "Coil fault"), VTInfoInit.SetValue( 2, "Flow clock time error"), VTInfoInit.SetValue( 3, "SDS not detected"), VTInfoInit.SetValue( 4, "SDS comm fault"), VTInfoInit.SetValue( 5, "SDS invalid format"), VTInfoInit.SetValue( 6, "SDS invalid information"), VTInfoInit.SetValue( 7, "PDS Invalid system calibration Met") ),
                new ValueTranslateClass(DeviceValueID.StatusBits_Failure2,       ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(27, "Internal communication failed"), VTInfoInit.SetValue(28, "PDS Invalid system calibration App"), VTInfoInit.SetValue(29, "Configuration is failing"), VTInfoInit.SetValue(30, "Ext. flash is failing"), VTInfoInit.SetValue(31, "failing internal code execution") ),
                new ValueTranslateClass(DeviceValueID.StatusBits_FunctionCheck, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Test flow enabled") ),
                new ValueTranslateClass(DeviceValueID.StatusBits_OutOfSpecification,   ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Empty pipe"), VTInfoInit.SetValue( 1, "ADC saturated") ),
                new ValueTranslateClass(DeviceValueID.StatusBits_Miscellaneous, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Forward flow"), VTInfoInit.SetValue( 1, "Reverse flow"), VTInfoInit.SetValue( 2, "Zeroing flow"), VTInfoInit.SetValue( 3, "Forward low flow cut off"), VTInfoInit.SetValue( 4, "Reverse low flow cut off")   ),
				new ValueTranslateClass(DeviceValueID.StatusBits_Miscellaneous2, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(30, "mA output is failing"), VTInfoInit.SetValue(31, "Configuration reset to defaults"))   ,
				new ValueTranslateClass(DeviceValueID.Security_LoginStatus     , ValueTranslateClass.ValueType.AsValue,       VTInfoInit.SetValue(0, "No code") , VTInfoInit.SetValue(1, "Code accepted") , VTInfoInit.SetValue(0x0000FFFF, "Lockout mode")  ),
				
				new ValueTranslateClass(DeviceValueID.Ext_Com_baudrate     , ValueTranslateClass.ValueType.AsValue,       VTInfoInit.SetValue(0, "default") , VTInfoInit.SetValue(1, "4800") , VTInfoInit.SetValue(2, "9600") , VTInfoInit.SetValue(3, "19200") , VTInfoInit.SetValue(4, "38400") , VTInfoInit.SetValue(5, "57600") , VTInfoInit.SetValue(6, "115200") ),
				new ValueTranslateClass(DeviceValueID.Ext_Com_parity       , ValueTranslateClass.ValueType.AsValue,       VTInfoInit.SetValue(0, "default") , VTInfoInit.SetValue(1, "None") , VTInfoInit.SetValue(2, "Odd") , VTInfoInit.SetValue(3, "Even")  ),
				new ValueTranslateClass(DeviceValueID.Ext_Com_stop_bits    , ValueTranslateClass.ValueType.AsValue,       VTInfoInit.SetValue(0, "default") , VTInfoInit.SetValue(1, "1 bit") , VTInfoInit.SetValue(2, "2 bits") ),
				new ValueTranslateClass(DeviceValueID.AlarmBitsMask_Failure,        ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "General"), VTInfoInit.SetValue( 1, "Coil fault"), VTInfoInit.SetValue( 2, "Flow clock time error"), VTInfoInit.SetValue( 3, "SDS not detected"), VTInfoInit.SetValue( 4, "SDS comm fault"), VTInfoInit.SetValue( 5, "SDS invalid format"), VTInfoInit.SetValue( 6, "SDS invalid information"), VTInfoInit.SetValue( 7, "PDS Invalid system calibration Met") ),
				new ValueTranslateClass(DeviceValueID.AlarmBitsMask_Failure2,       ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(27, "Internal communication failed"), VTInfoInit.SetValue(28, "PDS Invalid system calibration App"), VTInfoInit.SetValue(29, "Configuration is failing"), VTInfoInit.SetValue(30, "Ext. flash is failing"), VTInfoInit.SetValue(31, "failing internal code execution") ),
                new ValueTranslateClass(DeviceValueID.AlarmBitsMask_FunctionCheck,  ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Test flow enabled") ),
                new ValueTranslateClass(DeviceValueID.AlarmBitsMask_OutOfSpecification,    ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Empty pipe"), VTInfoInit.SetValue( 1, "ADC saturated") ),
                new ValueTranslateClass(DeviceValueID.AlarmBitsMask_Miscellaneous,  ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Forward flow"), VTInfoInit.SetValue( 1, "Reverse flow"), VTInfoInit.SetValue( 2, "Zeroing flow"), VTInfoInit.SetValue( 3, "Forward low flow cut off"), VTInfoInit.SetValue( 4, "Reverse low flow cut off")   ),
                new ValueTranslateClass(DeviceValueID.AlarmBitsMask_Miscellaneous2, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(30, "mA output is failing"), VTInfoInit.SetValue(31, "Configuration reset to defaults"))   ,
				new ValueTranslateClass(DeviceValueID.Std_PCBA_PDS_Status       , ValueTranslateClass.ValueType.AsBitNo   , VTInfoInit.SetValue(0, "PDS Protected") , VTInfoInit.SetValue(1, "PDS protect in progress") , VTInfoInit.SetValue(2, "PDS protect invalid") , VTInfoInit.SetValue(3, "PDS not complete") ),
				new ValueTranslateClass(DeviceValueID.Std_PCBA_PDS_Ctrl         , ValueTranslateClass.ValueType.AsValue   , VTInfoInit.SetValue(0x0000     , "0x000 Default read") , VTInfoInit.SetValue( 0xaffa    , "0xa55a Test wrong protect code") , VTInfoInit.SetValue(0x5aa5, "0x5aa5 Protect now PDS write after will fail") ),
				
				new ValueTranslateClass(DeviceValueID.mAOutput_Function    , ValueTranslateClass.ValueType.AsValue,       VTInfoInit.SetValue(3500, "3.5mA") , VTInfoInit.SetValue(4000, "4mA") , VTInfoInit.SetValue(12000, "12mA") , VTInfoInit.SetValue(20000, "20mA") , VTInfoInit.SetValue(20500, "20.5mA")  , VTInfoInit.SetValue(65535, "Disable forced output") ),

				new ValueTranslateClass(DeviceValueID.PCBA_Ctrl_func, ValueTranslateClass.ValueType.AsBitNo,  VTInfoInit.SetValue(0, "LSE LSCO output ON") ,
                                VTInfoInit.SetValue(1, "LCD Backlight ON")                            ,
                                VTInfoInit.SetValue(2, "LCD test pattern ON or show PCBA Test")       ,
                                VTInfoInit.SetValue(3, "RS485 power down circuit OFF")                ,
                                VTInfoInit.SetValue(4, "RS485 TX HIGH")                               ,
                                VTInfoInit.SetValue(5, "RS485 TX LOW")                                ,
                                VTInfoInit.SetValue(6, "Digital output active")                       ,
                                VTInfoInit.SetValue(7, "Digital input status and write is ignored")   ,
                                VTInfoInit.SetValue(8, "Metrology USB power ON")                      ,
                                VTInfoInit.SetValue(9, "Metrology BOOT pin HIGH")                     ,
                                VTInfoInit.SetValue(10, "Metrology Reset pin HIGH")                   ,
                                VTInfoInit.SetValue(11, "Metrology RTS pin HIGH")                     ,
                                VTInfoInit.SetValue(12, "Metrology CTS status and write is ignored")  ,
                                VTInfoInit.SetValue(13, "reseved_Bit13")                              ,
                                VTInfoInit.SetValue(14, "reseved_Bit14")                              ,
                                VTInfoInit.SetValue(15, "reseved_Bit15")
								 ),

				new ValueTranslateClass(DeviceValueID.PCBA_Ctrl_func2, ValueTranslateClass.ValueType.AsBitNo,  VTInfoInit.SetValue(0, "reseved_Bit0") ,
                                VTInfoInit.SetValue(1, "reseved_Bit1")                                ,
                                VTInfoInit.SetValue(2, "reseved_Bit2")                                ,
                                VTInfoInit.SetValue(3, "reseved_Bit3")                                ,
                                VTInfoInit.SetValue(4, "reseved_Bit4")                                ,
                                VTInfoInit.SetValue(5, "reseved_Bit5")                                ,
                                VTInfoInit.SetValue(6, "reseved_Bit6")                                ,
                                VTInfoInit.SetValue(7, "reseved_Bit7")                                ,
                                VTInfoInit.SetValue(8, "reseved_Bit8")                                ,
                                VTInfoInit.SetValue(9, "reseved_Bit9")                                ,
                                VTInfoInit.SetValue(10, "reseved_Bit10")                              ,
                                VTInfoInit.SetValue(11, "reseved_Bit11")                              ,
                                VTInfoInit.SetValue(12, "reseved_Bit12")                              ,
                                VTInfoInit.SetValue(13, "reseved_Bit13")                              ,
                                VTInfoInit.SetValue(14, "reseved_Bit14")                              ,
                                VTInfoInit.SetValue(15, "reseved_Bit15,")
								 ),


                new ValueTranslateClass(DeviceValueID.PCBA_Keypress    ,   ValueTranslateClass.ValueType.AsBitNo,
                                VTInfoInit.SetValue(0, "Key UP")                           ,
                                VTInfoInit.SetValue(1, "Key DOWN")                         ,
                                VTInfoInit.SetValue(2, "Key RIGHT")                        ,
                                VTInfoInit.SetValue(3, "Key LEFT")                         ,
                                VTInfoInit.SetValue(4, "Key OK")                           ,
                                VTInfoInit.SetValue(5, "Key ESC")                          ,

                                VTInfoInit.SetValue(6, "reseved_Bit6")                                ,
                                VTInfoInit.SetValue(7, "reseved_Bit7")                                ,
                                VTInfoInit.SetValue(8, "reseved_Bit8")                                ,
                                VTInfoInit.SetValue(9, "reseved_Bit9")                                ,
                                VTInfoInit.SetValue(10, "reseved_Bit10")                              ,
                                VTInfoInit.SetValue(11, "reseved_Bit11")                              ,
                                VTInfoInit.SetValue(12, "reseved_Bit12")                              ,
                                VTInfoInit.SetValue(13, "reseved_Bit13")                              ,
                                VTInfoInit.SetValue(14, "reseved_Bit14")                              ,
                                VTInfoInit.SetValue(15, "reseved_Bit15,")
                                 ),

                new ValueTranslateClass(DeviceValueID.PCBA_Keypress2   ,   ValueTranslateClass.ValueType.AsBitNo,
                                VTInfoInit.SetValue(0, "reseved_Bit0")                                ,
                                VTInfoInit.SetValue(1, "reseved_Bit1")                                ,
                                VTInfoInit.SetValue(2, "reseved_Bit2")                                ,
                                VTInfoInit.SetValue(3, "reseved_Bit3")                                ,
                                VTInfoInit.SetValue(4, "reseved_Bit4")                                ,
                                VTInfoInit.SetValue(5, "reseved_Bit5")                                ,
                                VTInfoInit.SetValue(6, "reseved_Bit6")                                ,
                                VTInfoInit.SetValue(7, "reseved_Bit7")                                ,
                                VTInfoInit.SetValue(8, "reseved_Bit8")                                ,
                                VTInfoInit.SetValue(9, "reseved_Bit9")                                ,
                                VTInfoInit.SetValue(10, "reseved_Bit10")                              ,
                                VTInfoInit.SetValue(11, "reseved_Bit11")                              ,
                                VTInfoInit.SetValue(12, "reseved_Bit12")                              ,
                                VTInfoInit.SetValue(13, "reseved_Bit13")                              ,
                                VTInfoInit.SetValue(14, "reseved_Bit14")                              ,
                                VTInfoInit.SetValue(15, "reseved_Bit15,")
								 ),

				
				new ValueTranslateClass(DeviceValueID.Reset_ReasonBits, ValueTranslateClass.ValueType.AsBitNo,  
                            VTInfoInit.SetValue(0, "External pin")            ,                    
                            VTInfoInit.SetValue(1, "Software reset")          ,                        
                            VTInfoInit.SetValue(2, "Brownout or drop in voltage") ,                    
                            VTInfoInit.SetValue(3, "Power-on reset or POR")        ,                   
                            VTInfoInit.SetValue(4, "Watchdog timer expiration")    ,                   
                            VTInfoInit.SetValue(5, "Debug event")                  ,                   
                            VTInfoInit.SetValue(6, "Security violation")            ,                  
                            VTInfoInit.SetValue(7, "Waking up from low power mode") ,                  
                            VTInfoInit.SetValue(8, "CPU lock-up detected")        ,                    
                            VTInfoInit.SetValue(9, "Parity error")        ,                            
                            VTInfoInit.SetValue(10, "PLL error")           ,                           
                            VTInfoInit.SetValue(11, "Clock error")         ,                           
                            VTInfoInit.SetValue(12, "Hardware reset")      ,                           
                            VTInfoInit.SetValue(13, "User reset")          ,                           
                            VTInfoInit.SetValue(14, "Temperature reset")  										),
				new ValueTranslateClass(DeviceValueID.Reset_ForceHwReset     ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue(0x0001, "Force device reboot"), VTInfoInit.SetValue(0x0002, "Test watchdog will reboot device - expect failing com after this") ),
				new ValueTranslateClass(DeviceValueID.Settings_PreloadSettings,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue(0x00000002, "Stock Reset"), VTInfoInit.SetValue(0x0009, "Clear Event log"), VTInfoInit.SetValue(0x000A, "Default"), VTInfoInit.SetValue(0x000B, "Sensor Default"), VTInfoInit.SetValue(0x000C, "Clear System Error"), VTInfoInit.SetValue(0x0014, "Country Default"), VTInfoInit.SetValue(0x0015, "Country Metric"), VTInfoInit.SetValue(0x0016, "Country US"), VTInfoInit.SetValue(0x0032, " Force All Pop Up On ")  ),
				new ValueTranslateClass(DeviceValueID.ApplicationCntl,  ValueTranslateClass.ValueType.AsBitNo,      
                            VTInfoInit.SetValue(0, "MetrologyTransparentActive")  ,                     
                            VTInfoInit.SetValue(1, "reseved_Bit1")                ,                     
                            VTInfoInit.SetValue(2, "reseved_Bit2")                ,                     
                            VTInfoInit.SetValue(3, "reseved_Bit3")                ,                     
                            VTInfoInit.SetValue(4, "reseved_Bit4")                ,                     
                            VTInfoInit.SetValue(5, "reseved_Bit5")                ,                     
                            VTInfoInit.SetValue(6, "reseved_Bit6")                ,                     
                            VTInfoInit.SetValue(7, "reseved_Bit7")                ,                     
                            VTInfoInit.SetValue(8, "reseved_Bit8")                ,                     
                            VTInfoInit.SetValue(9, "reseved_Bit9")                ,                     
                            VTInfoInit.SetValue(10, "reseved_Bit10")              ,                     
                            VTInfoInit.SetValue(11, "reseved_Bit11")              ,                     
                            VTInfoInit.SetValue(12, "reseved_Bit12")              ,                     
                            VTInfoInit.SetValue(13, "reseved_Bit13")              ,                     
                            VTInfoInit.SetValue(14, "reseved_Bit14")              ,                     
                            VTInfoInit.SetValue(15, "reseved_Bit15")   )  ,

				new ValueTranslateClass(DeviceValueID.MET_Std_Devicetype ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( 60, "Magflux Metrology" ) ,  VTInfoInit.SetValue( 63, "Magflux Metrology Sensor Calibration" ) ,  VTInfoInit.SetValue( 64, "Magflux Metrology PCBA Test" )   ),	  

				new ValueTranslateClass(DeviceValueID.MET_SamplingSchemeCode ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( 0, "32-40" ) ,  VTInfoInit.SetValue( 1, "20-40" ) ),	  
				new ValueTranslateClass(DeviceValueID.MET_CoilDriverFrequencyConfig ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( 0, "0.625" ) ,  VTInfoInit.SetValue( 1, "1.25" ) ,  VTInfoInit.SetValue( 2, "2.5" ) ,  VTInfoInit.SetValue( 3, "5" ) ,  VTInfoInit.SetValue( 4, "10" ) ),	 
				new ValueTranslateClass(DeviceValueID.MET_FlangeType ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( 0, "Unknown" ) ,  VTInfoInit.SetValue( 1, "EN 1092-1" ) ,  VTInfoInit.SetValue( 2, "ANSI B16.5 0.5in-24in" ) ,  VTInfoInit.SetValue( 3, "AWWA C207-01 28in-54in" ) ,  VTInfoInit.SetValue( 4, "AS 2129-2000 DN40 and below" ) ,  VTInfoInit.SetValue( 5, "AS 4087-2004 DN50 and above" ) ),	  

				new ValueTranslateClass(DeviceValueID.MET_FlowDirection, ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( -1, "Reverse flow" ), VTInfoInit.SetValue( 0, "No flow" ),VTInfoInit.SetValue( 1, "Forward flow" )     ),
				new ValueTranslateClass(DeviceValueID.MET_StatusBits_Failure,        ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "General"), VTInfoInit.SetValue( 1, "Coil fault"), VTInfoInit.SetValue( 2, "Flow clock time error"), VTInfoInit.SetValue( 3, "SDS not detected"), VTInfoInit.SetValue( 4, "SDS comm fault"), VTInfoInit.SetValue( 5, "SDS invalid format"), VTInfoInit.SetValue( 6, "SDS invalid information"), VTInfoInit.SetValue( 7, "PDS Invalid system calibration Met") ),
				new ValueTranslateClass(DeviceValueID.MET_StatusBits_FunctionCheck, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Test flow enabled") ),
				new ValueTranslateClass(DeviceValueID.MET_StatusBits_OutOfSpecification,   ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Empty pipe"), VTInfoInit.SetValue( 1, "ADC saturated") ),
				new ValueTranslateClass(DeviceValueID.MET_StatusBits_Miscellaneous, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue( 0, "Forward flow"), VTInfoInit.SetValue( 1, "Reverse flow"), VTInfoInit.SetValue( 2, "Zeroing flow"), VTInfoInit.SetValue( 3, "Forward low flow cut off"), VTInfoInit.SetValue( 4, "Reverse low flow cut off")   ),

				new ValueTranslateClass(DeviceValueID.MET_Std_PCBA_PDS_Status       , ValueTranslateClass.ValueType.AsBitNo   , VTInfoInit.SetValue(0, "PDS Protected") , VTInfoInit.SetValue(1, "PDS protect in progress") , VTInfoInit.SetValue(2, "PDS protect invalid") , VTInfoInit.SetValue(3, "PDS not complete") , VTInfoInit.SetValue(4, "Back on Stock lock protected" )),
                new ValueTranslateClass(DeviceValueID.MET_Std_PCBA_PDS_Ctrl         , ValueTranslateClass.ValueType.AsValue   , VTInfoInit.SetValue(0x0000     , "0x000 Default read") , VTInfoInit.SetValue( 0xaffa    , "0xa55a Test wrong protect code") , VTInfoInit.SetValue(0x5aa5, "0x5aa5 Protect now PDS write after will fail") ),

                new ValueTranslateClass(DeviceValueID.MET_SecurityLoginStatus     ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue(0x00000000, "Not logged in" ) , VTInfoInit.SetValue(0x00000001, "Logged in" ) ),
				new ValueTranslateClass(DeviceValueID.MET_low_flow_cut_off_Configuration,      ValueTranslateClass.ValueType.AsBitNo, VTInfoInit.SetValue(0x00000000, "Forward low flow cut off enabled" ) , VTInfoInit.SetValue(0x00000001, "Reverse low flow cut off enabled" ) ),

				new ValueTranslateClass(DeviceValueID.MET_ExtAdc_CalibCtrl     ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue(0x00000001, "Enter calibration mode" ) , VTInfoInit.SetValue(0x00000002, "Confirm calibration" ) , VTInfoInit.SetValue(0x00000003, "Abort calibration" ) ),
				new ValueTranslateClass(DeviceValueID.MET_ExtAdc_CalibStatus,        ValueTranslateClass.ValueType.AsBitNo,      
								VTInfoInit.SetValue( 0, "Calibration mode active"), 
								VTInfoInit.SetValue( 1, "Bit 1 - Reseved"), 
								VTInfoInit.SetValue( 2, "Bit 2 - Reseved"), 
								VTInfoInit.SetValue( 3, "Bit 3 - Reseved"), 
								VTInfoInit.SetValue( 4, "Bit 4 - Reseved"), 
								VTInfoInit.SetValue( 5, "Bit 5 - Reseved"), 
								VTInfoInit.SetValue( 6, "Bit 6 - Reseved"), 
								VTInfoInit.SetValue( 7, "Bit 7 - Reseved"), 
								VTInfoInit.SetValue( 8, "Error flags - Bad Factor"), 
								VTInfoInit.SetValue( 9, "Bit 9 - Error flags - Reseved"), 
								VTInfoInit.SetValue( 10, "Bit 10- Error flags - Reseved"), 
								VTInfoInit.SetValue( 11, "Error flags - Bad other") ),
				new ValueTranslateClass(DeviceValueID.MET_ExtADC_Status,        ValueTranslateClass.ValueType.AsBitNo,      
								VTInfoInit.SetValue( 0, "Reference voltage monitor flag level 0"), 
								VTInfoInit.SetValue( 1, "Reference voltage monitor flag level 1"), 
								VTInfoInit.SetValue( 2, "Negative PGA output at negative rail"), 
								VTInfoInit.SetValue( 3, "Negative PGA output at positive rail"), 
								VTInfoInit.SetValue( 4, "Positive PGA output at negative rail"), 
								VTInfoInit.SetValue( 5, "Positive PGA output at positive rail"), 
								VTInfoInit.SetValue( 6, "Ready flag"), 
								VTInfoInit.SetValue( 7, "Power-on reset flag")),

 
				new ValueTranslateClass(DeviceValueID.MET_Flow_CalibCtrl     ,      ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue(0x00000001, "Enter calibration mode" ) , VTInfoInit.SetValue(0x00000002, "Confirm calibration" ) , VTInfoInit.SetValue(0x00000003, "Abort calibration" ) ),
				new ValueTranslateClass(DeviceValueID.MET_Flow_CalibStatus,        ValueTranslateClass.ValueType.AsBitNo,      
								VTInfoInit.SetValue( 0, "Calibration mode active"), 
								VTInfoInit.SetValue( 1, "Bit 1 - Reseved"), 
								VTInfoInit.SetValue( 2, "Prev. Command b0"), 
								VTInfoInit.SetValue( 3, "Prev. Command b1"), 
								VTInfoInit.SetValue( 4, "Bit4 - Reseved"), 
								VTInfoInit.SetValue( 5, "Prev. State"), 
								VTInfoInit.SetValue( 6, "Bit 6 - Reseved"), 
								VTInfoInit.SetValue( 7, "Bit 7 - Reseved"), 
								VTInfoInit.SetValue( 8, "Error flags - Bad point"), 
								VTInfoInit.SetValue( 9, "Error flags - Bad gradient"), 
								VTInfoInit.SetValue( 10, "Error flags - Reseved"), 
								VTInfoInit.SetValue( 11, "Error flags - Bad other") ),
				new ValueTranslateClass(DeviceValueID.MET_Reset_ReasonBits, ValueTranslateClass.ValueType.AsBitNo,  
                            VTInfoInit.SetValue(29, "IWDGRSTF")            ),
				new ValueTranslateClass(DeviceValueID.MET_Settings_PreloadSettings,      ValueTranslateClass.ValueType.AsValue, 
						VTInfoInit.SetValue(0x00000002, "Stock Reset"), 
						VTInfoInit.SetValue(0x0009, "RESERVED Clear Event log"), 
						VTInfoInit.SetValue(0x000A, "Default"), 
						VTInfoInit.SetValue(0x000B, "RESERVED Sensor Default"), 
						VTInfoInit.SetValue(0x000C, "RESERVED Clear System Error"), 
						VTInfoInit.SetValue(0x0014, "RESERVED Country Default"), 
						VTInfoInit.SetValue(0x0015, "RESERVED Country Metric"), 
						VTInfoInit.SetValue(0x0016, "RESERVED Country US"), 
						VTInfoInit.SetValue(0x0032, "RESERVED Force All Pop Up On ")  ),



				new ValueTranslateClass(DeviceValueID.MET_MockFlowDirection, ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( -1, "Reverse flow" ), VTInfoInit.SetValue( 0, "No flow" ),VTInfoInit.SetValue( 1, "Forward flow" )     ),				
				new ValueTranslateClass(DeviceValueID.MET_EEPROM_Status, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(0, "WIP"), VTInfoInit.SetValue( 1, "WEL"), VTInfoInit.SetValue( 2, "BP0"),VTInfoInit.SetValue( 3, "BP1"), VTInfoInit.SetValue( 4, "BUSY"),VTInfoInit.SetValue( 5, "ERROR"),VTInfoInit.SetValue( 6, "unused"),VTInfoInit.SetValue( 7, "WPEN")       ),
				new ValueTranslateClass(DeviceValueID.MET_SDS_Status, ValueTranslateClass.ValueType.AsBitNo,      VTInfoInit.SetValue(0, "HW OK"), VTInfoInit.SetValue( 1, "ROM read failed"), VTInfoInit.SetValue( 2, "ROM CRC failed"),VTInfoInit.SetValue( 3, "ROM family code invalid"), VTInfoInit.SetValue( 4, "Read failed"),VTInfoInit.SetValue( 5, "Write failed"),VTInfoInit.SetValue( 6, "Chip not present"),VTInfoInit.SetValue( 7, "Data line shorted")       ),
				new ValueTranslateClass(DeviceValueID.MET_EmptyPipeControl , ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( 0, "EPD disabled"), VTInfoInit.SetValue( 1, "Enabled w. Flags only"), VTInfoInit.SetValue( 2, "EPD enabled full"))  ,
				new ValueTranslateClass(DeviceValueID.MET_EmptyPipeStatus , ValueTranslateClass.ValueType.AsBitNo, VTInfoInit.SetValue( 0, "Empty pipe")    ,VTInfoInit.SetValue( 1, "Above empty")      , VTInfoInit.SetValue( 2, "Between full and empty"), VTInfoInit.SetValue( 3, "Below full"), VTInfoInit.SetValue( 4, "Flow changing"), VTInfoInit.SetValue( 5, "EPD Z value not trusted")    ),
				new ValueTranslateClass(DeviceValueID.MET_FlowMedian_Options , ValueTranslateClass.ValueType.AsValue, VTInfoInit.SetValue( 0, "No options"), VTInfoInit.SetValue( 1, "Max-Min based"), VTInfoInit.SetValue( 2, "Running stDev based"))  ,

				new ValueTranslateClass(DeviceValueID.MET_Production_Ctrl_func, ValueTranslateClass.ValueType.AsBitNo,  
                            VTInfoInit.SetValue(0,  "LSE LSCO output ON"), 
                            VTInfoInit.SetValue(1,  "Pulse 1 HIGH"), 
                            VTInfoInit.SetValue(2,  "Pulse 1 LOW"), 
                            VTInfoInit.SetValue(3,  "Pulse 2 HIGH"), 
                            VTInfoInit.SetValue(4,  "Pulse 2 LOW"), 
                            VTInfoInit.SetValue(5,  "Coil L"), 
                            VTInfoInit.SetValue(6,  "Coil R"), 
                            VTInfoInit.SetValue(7,  "Coil OFF"), 
                            VTInfoInit.SetValue(8,  "reseved_Bit8"), 
                            VTInfoInit.SetValue(9,  "reseved_Bit9"), 
                            VTInfoInit.SetValue(10, "reseved_Bit10"), 
                            VTInfoInit.SetValue(11, "reseved_Bit11"), 
                            VTInfoInit.SetValue(12, "reseved_Bit12"), 
                            VTInfoInit.SetValue(13, "reseved_Bit13"), 
                            VTInfoInit.SetValue(14, "reseved_Bit14"), 
                            VTInfoInit.SetValue(15, "reseved_Bit15")),
				new ValueTranslateClass(DeviceValueID.MET_ApplicationCntl, ValueTranslateClass.ValueType.AsBitNo,      
                            VTInfoInit.SetValue(0, "MetrologyTransparentActive")  ,                     
                            VTInfoInit.SetValue(1, "reseved_Bit1")                ,                     
                            VTInfoInit.SetValue(2, "reseved_Bit2")                ,                     
                            VTInfoInit.SetValue(3, "reseved_Bit3")                ,                     
                            VTInfoInit.SetValue(4, "reseved_Bit4")                ,                     
                            VTInfoInit.SetValue(5, "reseved_Bit5")                ,                     
                            VTInfoInit.SetValue(6, "reseved_Bit6")                ,                     
                            VTInfoInit.SetValue(7, "reseved_Bit7")                ,                     
                            VTInfoInit.SetValue(8, "reseved_Bit8")                ,                     
                            VTInfoInit.SetValue(9, "reseved_Bit9")                ,                     
                            VTInfoInit.SetValue(10, "reseved_Bit10")              ,                     
                            VTInfoInit.SetValue(11, "reseved_Bit11")              ,                     
                            VTInfoInit.SetValue(12, "reseved_Bit12")              ,                     
                            VTInfoInit.SetValue(13, "reseved_Bit13")              ,                     
                            VTInfoInit.SetValue(14, "reseved_Bit14")              ,                     
                            VTInfoInit.SetValue(15, "reseved_Bit15")   )  ,
			};
 // V A L U E   T R A N S L A T E    D A T A   A R R A Y -  END
        private static readonly MsgValueDescription[] _CTXData = new MsgValueDescription[] 
        {


            new MsgValueDescription(DeviceValueID.Std_Devicetype, "APP_EXT_U16DeviceType", 0
                    , ValueDataType.U16, ValueRW_Type.ReadOnly
                    , "Device type = 61 used as DORDEREX MagFlux 6000 Series"     )
                    ,


            new MsgValueDescription(DeviceValueID.Std_SlaveID, "APP_EXT_U16ModbusDeviceAddress", 1
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Modbus device address 1 - 246 //NL// (Same as Ext_Com_ModbusDeviceAddress at register address 5050) "
					+ "//NL// Regardless of the configured Device address, the device will always respond to requests for Device address 247. "
					+ "//NL// Device address 247 can not be used in multi device network. //NL// If configured to 247, device also replay on ID1. "
					+ "//NL// NOTE: Changes are instantaneous!"		 )
                    ,

            new MsgValueDescription(DeviceValueID.Std_SoftwareTypeNo, "APP_EXT_U32FirmwareVersion", 2
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Application board firmware version dec like 1.2.3 format (GIT_VERSION_MAJOR<<24)|(GIT_VERSION_MINOR<<16)|GIT_VERSION_REVISION"     )
                    ,


            new MsgValueDescription(DeviceValueID.Std_ProductTypeNo, "APP_EXT_U32DeviceTypeDetail", 5
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Device DORDEREX Product Type No. (Type version / model detail)"     )
                    ,
            new MsgValueDescription(DeviceValueID.Std_HardwareTrackNo_Reseved, "APP_EXT_U16Std_HardwareTrackNo_Reseved", 7
                    , ValueDataType.U16, ValueRW_Type.ReadOnly
                    , "Hardware - DORDEREX Track No. Reseved"     )
                    ,

            new MsgValueDescription(DeviceValueID.Std_HardwareTypeNo, "APP_EXT_U32HdwrVersion", 8
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Board revision id detected during boot up"     )
                    ,

            new MsgValueDescription(DeviceValueID.Std_NameTxt,"APP_EXT_STR20DeviceName", 10
                    , ValueDataType.STR20, ValueRW_Type.ReadWrite
                    , "Device name text / customer location name"     )
                    ,


            new MsgValueDescription(DeviceValueID.Std_SoftwareBuildNo, "APP_EXT_U32FmwrBuildDate", 38
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Embedded in firmware when build"     )
                    ,

            new MsgValueDescription(DeviceValueID.Std_MdbsRegsVer, "APP_EXT_U32MdbsRegsVer", 40
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Embedded in firmware what register list there is supported"     )
                    ,
            new MsgValueDescription(DeviceValueID.Std_SerialNo_info,      "APP_EXT_STR32SerialNo", 42
                    , ValueDataType.STR32, ValueRW_Type.ReadOnly
                    , "Device serial number only for readout"     )
                    ,


            new MsgValueDescription(DeviceValueID.Primary1,            "APP_EXT_F32FlowRate_m3ps", 600
                    , ValueDataType.F32, ValueRW_Type.ReadOnly
                    , "Rate of flow in m3/s, calibrated"     )
                    ,

            new MsgValueDescription(DeviceValueID.Primary2,      "APP_EXT_F32FlowSpeed_mps", 602
                    , ValueDataType.F32, ValueRW_Type.ReadOnly
                    , "Speed of flow in m/s, calibrated"     )
                    ,

            new MsgValueDescription(DeviceValueID.Primary3,    "APP_EXT_U64ForwardNormalVolume_mm3", 604
                    , ValueDataType.U64, ValueRW_Type.ReadOnly
                    , "Volume register measured Forward"     )
                    ,

            new MsgValueDescription(DeviceValueID.Primary5,    "APP_EXT_U32ForwardNormalVolume_l", 608
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Volume register measured Forward"     )
                    ,

            new MsgValueDescription(DeviceValueID.Primary4,        "APP_EXT_U64ReverseVolume_mm3", 610
                    , ValueDataType.U64, ValueRW_Type.ReadOnly
                    , "Volume of water measured reversed"     )
                    ,
            new MsgValueDescription(DeviceValueID.Primary6,        "APP_EXT_U32ReverseVolume_l", 614
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Volume of water measured reversed"     )
                    ,

            new MsgValueDescription(DeviceValueID.Primary7,        "APP_EXT_S64Volume_mm3", 616
                    , ValueDataType.S64, ValueRW_Type.ReadOnly
                    , "Volume of water measured (Forward - reversed)"     )
                    ,

            new MsgValueDescription(DeviceValueID.Primary8,        "APP_EXT_S32Volume_l", 620
                    , ValueDataType.S32, ValueRW_Type.ReadOnly
                    , "Volume of water measured (Forward - reversed)!"     )
                    ,


            new MsgValueDescription(DeviceValueID.FlowRate_userUnit,            "APP_EXT_F32FlowRate_userUnit", 642
                    , ValueDataType.F32, ValueRW_Type.ReadOnly
                    , "Rate of flow in user selected unit, calibrated. (Default unit m3/h)"     )
                    ,

            new MsgValueDescription(DeviceValueID.ForwardVolume_userUnit,      "APP_EXT_U64ForwardVolume_userUnit", 644
                    , ValueDataType.U64, ValueRW_Type.ReadOnly
                    , "Volume in user selected unit measured in Forward direction. //NL// Can be read as stand U32 register, but will only containd max value of U32. //NL// (Default unit m3)"     )
                    ,

            new MsgValueDescription(DeviceValueID.ReverseVolume_userUnit,    "APP_EXT_U64ReverseVolume_userUnit", 648
                    , ValueDataType.U64, ValueRW_Type.ReadOnly
                    , "Volume in user selected unit measured in Reverse direction. //NL// Can be read as stand U32 register, but will only containd max value of U32. //NL// (Default unit m3)"     )
                    ,

            new MsgValueDescription(DeviceValueID.SumVolume_userUnit,        "APP_EXT_S64SumVolume_userUnit", 652
                    , ValueDataType.S64, ValueRW_Type.ReadOnly
                    , "Sum of Volume in user selected unit measured in Forward & Reverse direction. //NL// Not possible to read as U32. //NL// (Default unit m3)"     )
                    ,

            new MsgValueDescription(DeviceValueID.mAOutput_Now, "APP_EXT_F32Analog_output_mA", 698       
                    , ValueDataType.F32, ValueRW_Type.ReadOnly
                    , "Shows the mA value that the Analog output is set to produce."     )
                    ,
            new MsgValueDescription(DeviceValueID.AlarmBits_overview, "APP_EXT_U16AlarmBits_overview", 700       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Overview indication of all AlarmBits. Bits 0-4 indicates which AlarmBits group has active bits. Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_overview, "APP_EXT_U16StatusBits_overview", 701       
                    , ValueDataType.U16, ValueRW_Type.ReadOnly
                    , "Overview indication of all StatusBits. Bits 0-4 indicates which StatusBits group has active bits."     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_Failure, "APP_EXT_U32AlarmBits_Met_Failure", 702       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_Failure2, "APP_EXT_U32AlarmBits_App_Failure", 704       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_FunctionCheck, "APP_EXT_U32AlarmBits_Met_FunctionCheck", 706       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_FunctionCheck2, "APP_EXT_U32AlarmBits_App_FunctionCheck", 708       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,
            new MsgValueDescription(DeviceValueID.AlarmBits_OutOfSpecification, "APP_EXT_U32AlarmBits_Met_OutOfSpecification", 710       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_OutOfSpecification2, "APP_EXT_U32AlarmBits_App_OutOfSpecification", 712       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_Maintenance, "APP_EXT_U32AlarmBits_Met_Maintenance", 714       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_Maintenance2, "APP_EXT_U32AlarmBits_App_Maintenance", 716       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Namur NE 107 - Write to Acknowledge/reset"     )
                    ,
            new MsgValueDescription(DeviceValueID.AlarmBits_Miscellaneous, "APP_EXT_U32AlarmBits_Met_Miscellaneous", 718       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Miscellaneous Status that does not fall into Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBits_Miscellaneous2, "APP_EXT_U32AlarmBits_App_Miscellaneous", 720       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Miscellaneous Status that does not fall into Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_Failure, "APP_EXT_U32StatusBits_Met_Failure", 722       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_Failure2, "APP_EXT_U32StatusBits_App_Failure", 724       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_FunctionCheck, "APP_EXT_U32StatusBits_Met_FunctionCheck", 726       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_FunctionCheck2, "APP_EXT_U32StatusBits_App_FunctionCheck", 728       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,
            new MsgValueDescription(DeviceValueID.StatusBits_OutOfSpecification, "APP_EXT_U32StatusBits_Met_OutOfSpecification", 730       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_OutOfSpecification2, "APP_EXT_U32StatusBits_App_OutOfSpecification", 732       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_Maintenance, "APP_EXT_U32StatusBits_Met_Maintenance", 734       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_Maintenance2, "APP_EXT_U32StatusBits_App_Maintenance", 736       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Namur NE 107"     )
                    ,
            new MsgValueDescription(DeviceValueID.StatusBits_Miscellaneous, "APP_EXT_U32StatusBits_Met_Miscellaneous", 738       
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Miscellaneous Status that does not fall into Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.StatusBits_Miscellaneous2, "APP_EXT_U32StatusBits_App_Miscellaneous", 740      
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "Miscellaneous Status that does not fall into Namur NE 107"     )
                    ,

            new MsgValueDescription(DeviceValueID.Security_Login, "APP_EXT_U16SecurityLoginCode_legacy_Reseved", 5000       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "user Login (Simple number) Write = 0 or 65535 to logout (Legacy support)"     )
                    ,

            new MsgValueDescription(DeviceValueID.Security_LoginStatus, "APP_EXT_U16SecurityLoginStatus_Reseved", 5003       
                    , ValueDataType.U16, ValueRW_Type.ReadOnly
                    , "Login status (Legacy support!) read = { 65535 = lockout mode - 0 = no code - 1 = code accepted }"     )
                    ,

            new MsgValueDescription(DeviceValueID.Security_Login, "APP_EXT_U32SecurityLoginCode_long_Reseved", 5004       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "user Login (Simple number) Write = 0 or 0xFFFFFFFF to logout"     )
                    ,

            new MsgValueDescription(DeviceValueID.Security_Login_Extended, "APP_EXT_STR20SecurityLoginCode_ascii_Reseved", 5006       
                    , ValueDataType.STR20, ValueRW_Type.ReadWrite
                    , "ONLY RESEVED user Login (As utf8 Write = 0 or blank line to logout"     )
                    ,

            new MsgValueDescription(DeviceValueID.Ext_Com_ModbusDeviceAddress, "APP_EXT_U16Ext_Com_ModbusDeviceAddress", 5050       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Modbus device address 1 - 246 //NL// (Same as ModbusDeviceAddress at register address 1) //NL// "
					+ "Regardless of the configured Device address, the device will always respond to requests for Device address 247. //NL// "
					+ "Device address 247 can not be used in multi device network. //NL// "
					+ "If configured to 247, device also replay on ID1. //NL// "
					+ "NOTE: Changes are instantaneous!"		 )
                    ,

            new MsgValueDescription(DeviceValueID.Ext_Com_baudrate, "APP_EXT_U16Ext_Com_baudrate", 5051       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Baudrate setting for extern serial communication //NL// NOTE: Changes are instantaneous!"     )
                    ,

            new MsgValueDescription(DeviceValueID.Ext_Com_parity, "APP_EXT_U16Ext_Com_parity", 5052       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Parity setting for extern serial communication //NL// NOTE: Changes are instantaneous!"     )
                    ,

            new MsgValueDescription(DeviceValueID.Ext_Com_stop_bits, "APP_EXT_U16Ext_Com_stop_bits", 5053       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Stop bit setting for extern serial communication. //NL// NOTE: Changes are instantaneous!"     )
                    ,


            new MsgValueDescription(DeviceValueID.AIScaling4MA, "APP_EXT_F32Analog_output__4mA_scale_lps", 5060       
                    , ValueDataType.F32, ValueRW_Type.ReadWrite
                    , "Scaling of Analog output. L/s at 4 mA. //NL// Scale limits are -Q3-20% to Q3+20%, but never higher than 20mA_scale-1% //NL// Init value & allowed value limit is depended on DN size, and set by FW at init."     )
                    ,

            new MsgValueDescription(DeviceValueID.AIScaling20MA, "APP_EXT_F32Analog_output_20mA_scale_lps", 5062       
                    , ValueDataType.F32, ValueRW_Type.ReadWrite
                    , "Scaling of Analog output. L/s value at 20 mA //NL// Scale limits are -Q3-20% to Q3+20%, but never lower than 4mA_scale+1% //NL// Init value & allowed value limit is depended on DN size, and set by FW at init."     )
                    ,
            new MsgValueDescription(DeviceValueID.AlarmBitsMask_Failure, "APP_EXT_U32AlarmBitMask_Met_Failure", 5200       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_Failure2, "APP_EXT_U32AlarmBitMask_App_Failure", 5202       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_FunctionCheck, "APP_EXT_U32AlarmBitMask_Met_FunctionCheck", 5204       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_FunctionCheck2, "APP_EXT_U32AlarmBitMask_App_FunctionCheck", 5206       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,
            new MsgValueDescription(DeviceValueID.AlarmBitsMask_OutOfSpecification, "APP_EXT_U32AlarmBitMask_Met_OutOfSpecification", 5208       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_OutOfSpecification2, "APP_EXT_U32AlarmBitMask_App_OutOfSpecification", 5210       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_Maintenance, "APP_EXT_U32AlarmBitMask_Met_Maintenance", 5212       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_Maintenance2, "APP_EXT_U32AlarmBitMask_App_Maintenance", 5214       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,
            new MsgValueDescription(DeviceValueID.AlarmBitsMask_Miscellaneous, "APP_EXT_U32AlarmBitMask_Met_Miscellaneous", 5216       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,

            new MsgValueDescription(DeviceValueID.AlarmBitsMask_Miscellaneous2, "APP_EXT_U32AlarmBitMask_App_Miscellaneous", 5218       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Bitmask to sort out which statusBits must alo be set in corrosponding AlarmBits"     )
                    ,


            new MsgValueDescription(DeviceValueID.Std_PCBA_PDS_Status    , "APP_EXT_U16PCBA_PDS_Status", 5250       
                     , ValueDataType.U16, ValueRW_Type.ReadOnly
                             , "Status and control of the PDS. "     ),
            new MsgValueDescription(DeviceValueID.Std_PCBA_PDS_Ctrl    , "APP_EXT_U16PCBA_PDS_Ctrl", 5251       
                     , ValueDataType.U16, ValueRW_Type.ReadWrite
                             , "Control of the PDS Protection etc. //NL// Warning: Once Protected, PDS cannot be Unprotected.")    ,
            new MsgValueDescription(DeviceValueID.Std_PCBA_SerialNo  , "APP_EXT_STR32PCBA_SerialNo", 5252       
					, ValueDataType.STR32, ValueRW_Type.ReadWrite
							, "PCBA serial number //NL// Can only be written, when PDS in unprotected.")    ,
            new MsgValueDescription(DeviceValueID.Std_PCBA_NextReg_NotUsed           , "APP_EXT_U16PCBA_NextReg_NotUsed", 5268       
					, ValueDataType.U16, ValueRW_Type.ReadOnly
							, "None" )    ,

            new MsgValueDescription(DeviceValueID.mAOutput_Function, "APP_EXT_U16PCBA_Ctrl_mA_out", 5299       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Change currrent output to specific micro Ampare [µA]  //NL// (Warning! Only working when compiled for PCBA testing) //NL// Write output and read of current output //NL// 65535 Will release current output to from a forced output 3.5mA to 20.5mA"     )
                    ,

            new MsgValueDescription(DeviceValueID.PCBA_Ctrl_func, "APP_EXT_U16PCBA_Ctrl_func", 5300       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Control of the PCBA function for testing //NL// (Warning! Only working when compiled for PCBA testing) //NL// Will show corrent on/off set //NL// If a bit configuration is not valid, it will not accept write. //NL// Default init is 0"     )	,

            new MsgValueDescription(DeviceValueID.PCBA_Ctrl_func2, "APP_EXT_U16PCBA_Ctrl_func2", 5301
					, ValueDataType.U16, ValueRW_Type.ReadWrite
						, "Control of the PCBA function for testing - reseved for extending to 32bits //NL// Write is currently not supported and used //NL// (Warning! Only working when compiled for PCBA testing)"     )
                    ,

            new MsgValueDescription(DeviceValueID.PCBA_Keypress, "APP_EXT_U16PCBA_Keypress", 5302       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "PCBA function for testing keyboard physical input pins //NL// Write is currently not supported and used //NL// (Warning! Only working when compiled for PCBA testing)"     )
                    ,

            new MsgValueDescription(DeviceValueID.PCBA_Keypress2, "APP_EXT_U16PCBA_Keypress2", 5303
					, ValueDataType.U16, ValueRW_Type.ReadWrite
						, "PCBA function for testing keyboard physical input pins - reseved for extending to 32bits //NL// (Warning! Only working when compiled for PCBA testing)"     )
					,

            new MsgValueDescription(DeviceValueID.Reset_ReasonBits, "APP_EXT_U32ResetReasonBits", 10348
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "RTOS saved bits from reset cause //NL// From Copy from zephyr firmware/zephyr/include/zephyr/drivers/hwinfo.h"     )
                    ,
            new MsgValueDescription(DeviceValueID.Reset_ForceHwReset    , "APP_EXT_U16ForceResetOfFirmware", 10350       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "CAUSES RESTART! Will force device to reboot after ~10s"     )
                    ,

            new MsgValueDescription(DeviceValueID.Settings_PreloadSettings    , "APP_EXT_U16PreloadSettings", 10351       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Settings - Reload / Factory Default - MAY CAUSE RESTART!"     )
                    ,

            new MsgValueDescription(DeviceValueID.Statistics_NV_MEM_request_save_count, "APP_EXT_U32Statistics_NV_MEM_request_save_count", 39800       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of request of save to NV memory"     )
                    ,

            new MsgValueDescription(DeviceValueID.Statistics_NV_MEM_request_load_count, "APP_EXT_U32Statistics_NV_MEM_request_load_count", 39802       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of request of load from NV memory"     )
                    ,

            new MsgValueDescription(DeviceValueID.Statistics_NV_MEM_save_count, "APP_EXT_U32Statistics_NV_MEM_save_count", 39804       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of save to NV memory was run (Will not be the same as request)"     )
                    ,

            new MsgValueDescription(DeviceValueID.Statistics_NV_MEM_load_count, "APP_EXT_U32Statistics_NV_MEM_load_count", 39806       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of load from NV memory was run (Will not be the same as request)"     )
                    ,

            new MsgValueDescription(DeviceValueID.Statistics_NV_MEM_save_error_count, "APP_EXT_U32Statistics_NV_MEM_save_error_count", 39808       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of save error to NV memory"     )
                    ,

            new MsgValueDescription(DeviceValueID.Statistics_NV_MEM_load_error_count, "APP_EXT_U32Statistics_NV_MEM_load_error_count", 39810       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of load error from NV memory"     )
                    ,
            new MsgValueDescription(DeviceValueID.ResetCounterView, "APP_EXT_U16Statistics_BootCount", 39820
                    , ValueDataType.U16, ValueRW_Type.ReadOnly
                    , "No one is allowed to change bootcount, but can be zero'd after JTAG ? TBD."     )
                    ,
            new MsgValueDescription(DeviceValueID.SystemRuntimeSecView, "APP_EXT_U32Statistics_LifeTime_sec",                       39821    
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "How long has the meter been running (excl. sleep time)."     )
                    ,

            new MsgValueDescription(DeviceValueID.RuntimeafterlastResetSecView, "APP_EXT_U32Statistics_TimeUp_sec",                  39823
                    , ValueDataType.U32, ValueRW_Type.ReadOnly
                    , "How long time (in seconds) has the meter been running since power on"     )
                    ,

            new MsgValueDescription(DeviceValueID.Com_LocalRXOK, "APP_EXT_U32Statistics_ComGoodPktCounter", 39840
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of good packets recieved.  This value can be zero'd by writing anything to it."     )
                    ,

            new MsgValueDescription(DeviceValueID.Com_LocalNoOfTx, "APP_EXT_U32Statistics_ComTxCounter", 39842
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of transmissions.  This value can be zero'd by writing anything to it."     )
                    ,

            new MsgValueDescription(DeviceValueID.Com_LocalDroppedPktCounter, "APP_EXT_U32Statistics_ComDroppedPktCounter", 39844
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of packets that have been dropped.  This value can be zero'd by writing anything to it."     )
                    ,

            new MsgValueDescription(DeviceValueID.Com_LocalRXCRCError, "APP_EXT_U32Statistics_ComBadCRCCounter", 39846
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of bad CRC's that have been recieved.  This value can be zero'd by writing anything to it."     )
                    ,

            new MsgValueDescription(DeviceValueID.Com_LocalGoodByteCounter, "APP_EXT_U32Statistics_ComGoodByteCounter", 39848
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of good bytes recieved. This sort of number is used to allow a measure of reliability to be calculated. This value can be zero'd by writing anything to it."     )
                    ,

            new MsgValueDescription(DeviceValueID.Com_LocalBadByteCounter, "APP_EXT_U32Statistics_ComBadByteCounter", 39850
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Number of bad bytes recieved, meaning those from non valid packets. This value can be zero'd by writing anything to it."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_U16, "APP_EXT_U16Scratch_U16", 39900       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_S16, "APP_EXT_S16Scratch_S16", 39901       
                    , ValueDataType.S16, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_U32, "APP_EXT_U32Scratch_U32", 39902       
                    , ValueDataType.U32, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_S32, "APP_EXT_S32Scratch_S32", 39904       
                    , ValueDataType.S32, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,
            new MsgValueDescription(DeviceValueID.Scratch_U64, "APP_EXT_U64Scratch_U64", 39906       
                    , ValueDataType.U64, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_S64, "APP_EXT_S64Scratch_S64", 39910       
                    , ValueDataType.S64, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,
            new MsgValueDescription(DeviceValueID.Scratch_U128, "APP_EXT_U128Scratch_U128", 39914     
                    , ValueDataType.U128, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_F32, "APP_EXT_F32Scratch_F32", 39922       
                    , ValueDataType.F32, ValueRW_Type.ReadWrite
                    , "Scratch register - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_MinMax, "APP_EXT_F32Scratch_MinMax", 39924       
                    , ValueDataType.F32, ValueRW_Type.ReadWrite
                    , "Scratch register, min and max - just somewhere to play write and read."     )
                    ,
            new MsgValueDescription(DeviceValueID.Scratch_Enum, "APP_EXT_U16Scratch_Enum", 39926       
                    , ValueDataType.U16, ValueRW_Type.ReadWrite
                    , "Scratch register, Enum - just somewhere to play write and read."     )
                    ,

            new MsgValueDescription(DeviceValueID.Scratch_Const, "APP_EXT_U16Scratch_Const", 39927       
                    , ValueDataType.U16, ValueRW_Type.ReadOnly
                    , "Scratch register, const - just somewhere to play write and read."     ),		


			new MsgValueDescription(DeviceValueID.MET_Std_Devicetype, "Met_U16DeviceType", 40000
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Device type defines the type of device the board is."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Std_DeviceFamily, "Met_U64DeviceFamily",40001
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "MAGFLUX NEXTGEN - MJKNXTGN == 0x4D4A4B4E5854474E")
					,

			new MsgValueDescription(DeviceValueID.MET_Std_DeviceTypeDetail,"Met_U32DeviceTypeDetail",40005
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Type version / model detail - A0 in hex 0x41300000 for Alpha"     )
					,
			
			new MsgValueDescription(DeviceValueID.MET_Std_ProdDate, "Met_U32ProdDate_DEPRECATED",          40007
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "DEPRECATED - Programmed during production.  Const after production.  Days since ...01.01.2020."     )
					,


			new MsgValueDescription(DeviceValueID.MET_Std_SerialNo, "Met_U32ProdSerialNo_DEPRECATED",        40009
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "DEPRECATED - Programmed during production of entire meter assembly.  Const after production."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Std_SoftwareTypeNo, "Met_U32FirmwareVersion",  40011
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Firmware build information." ),
			new MsgValueDescription(DeviceValueID.MET_Std_FmwrBuildDate,    "Met_U32FmwrBuildDate",  40013
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Firmware build date." ),
			new MsgValueDescription(DeviceValueID.MET_Std_FmwrGITHash,   "Met_U32FmwrGITHash", 40015
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Firmware git hash." ),


			new MsgValueDescription(DeviceValueID.MET_Std_HardwareTypeNo, "Met_U32HdwrVersion",  40017
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Hardware version of the physical hardware build confiuration."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Std_MdbsRegsVer,    "Met_U32MdbsRegsVer",    40019
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Version of modbus registerlist available in device.  Const after production."     )
					,

			new MsgValueDescription(DeviceValueID.MET_CalibrationVersion, "Met_U16CalibrationVersion",   40021
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Tells you what calibration method was used at calibration. " 
						+ "//NL// Will be pulled from SDS at boot, or set after sucessfull calibration. //NL// 0 is unknown (From register defaults view)"     )
					,

			
			new MsgValueDescription(DeviceValueID.MET_SamplingSchemeCode, "Met_U16SamplingSchemeCode",   40024
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Sampling scheme code used by frontend measurement at calibration of sensor. "
						+ "//NL// This registers Initval decides the sampling scheme used. "
						+ "//NL// Value are read from SDS at bootup and saved to Eeprom, but not used for measurements. "
						+ "//NL// 0=32/40, 1=20/40"     )
					,

			new MsgValueDescription(DeviceValueID.MET_CoilDriverFrequencyConfig, "Met_U16CoilDriverFrequencyConfig",   40025
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Coil driver frequency defined by DN size at calibration of sensor. //NL// "
						+ "Coil driver frequency used, is decided by the value read from SDS. //NL// "
						+ "Value taken from SDS at bootup and saved to EEprom. If no SDS is found on sensor, last known value is used. //NL// "
						+ "0 = 0.625Hz, 1= 1.25Hz, 2 = 2.5Hz, 3 = 5Hz, 4 = 10Hz"     )
					,
			new MsgValueDescription(DeviceValueID.MET_PipeDiameterConfig_mm,    "Met_U16PipeDiameterConfig_mm",   40026
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "CAUSES RESTART! 10s - Pipe Diameter in mm. (50 = 50mm) "
						+ "//NL// Value taken from SDS at bootup. If no SDS is found on sensor, last known value is used. //NL// "
						+ "Only changeable during flow calibration"     )
					,

			new MsgValueDescription(DeviceValueID.MET_SensorSerialNo,   "Met_U64SensorSerialNo",   40027
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Sensor serial number as on label on sensor. //NL// "
						+ "Value taken from SDS at bootup. If no SDS is found on sensor, last known value is used. //NL// Only changeable during flow calibration"     )
					,



			new MsgValueDescription(DeviceValueID.MET_FlangeType,       "Met_U16FlangeType",   40031
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Flange type for sensor, same as label on sensor. //NL// "
						+ "Value taken from SDS at bootup. If no SDS is found on sensor, last known value is used. //NL// "
						+ "Only changeable during flow calibration. //NL// "
						+ "List is depended on layout: https://wiki.example/x/GgPOlQE"     )
					,
			


			new MsgValueDescription(DeviceValueID.MET_CPU_ID, "Met_U128_CPU_ID",      40080
					, ValueDataType.U128, ValueRW_Type.ReadOnly
					, "Const pulled from inside Met CPU" )
					,

			new MsgValueDescription(DeviceValueID.MET_Signature,   "Met_U128Signature",40100
					, ValueDataType.U128, ValueRW_Type.ReadOnly
					, "Signature is only calculated when the Modbus reads the signature" 
						+ " and it ALWAYS covers the Volume information block. " 
						+" If you don't know the hash seed then you won't be able to check the signature. :-) Still TBD." )
					,
			
			new MsgValueDescription(DeviceValueID.MET_Not_in_use_adr_108,  "Met_U32Not_in_use_adr_108",40108
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Not in use just free space" )
					,

			new MsgValueDescription(DeviceValueID.MET_Errors,   "Met_U32Errors",40110
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "(Legacy to be removed) Errors come and go.  Flags for them are here.")
					,

			

			new MsgValueDescription(DeviceValueID.MET_Primary3, "Met_U64ForwardNormalVolume_l",40114
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Volume register names should speak for themselves.")
					,
			new MsgValueDescription(DeviceValueID.MET_Primary4, "Met_U64ReverseVolume_l",     40118
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Volume of water measured goingbackwards!" )
					,
			new MsgValueDescription(DeviceValueID.MET_ForwardTooFastVolume_l, "Met_U64ForwardTooFastVolume_l",     40122
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Volume of water measured going faster than we can measure accurately")
					,

			new MsgValueDescription(DeviceValueID.MET_Primary2, "Met_F32FlowSpeed_mps",   40126
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Speed of flow in m/s, calibrated, floating point number so units are easy."     )
					,

			new MsgValueDescription(DeviceValueID.MET_FlowDirection, "Met_S16FlowDirection",   40128
					, ValueDataType.S16, ValueRW_Type.ReadOnly
					, "Forward +1, Reverse -1"     )
					,
			new MsgValueDescription(DeviceValueID.MET_Primary1, "Met_F32FlowRate_lps",40129
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Rate of flow in L/s, calibrated"     )
					,


			new MsgValueDescription(DeviceValueID.MET_StatusBits_Failure, "Met_U32StatusBits_Failure",   40131
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Status register for handling failure due to malfunctions. Todo bitmap " 
					+ " //NL// Lives in code: status.h at STATUS_FailureReg_Bit_et")
					,

			new MsgValueDescription(DeviceValueID.MET_StatusBits_FunctionCheck, "Met_U32StatusBits_FunctionCheck",   40133
						, ValueDataType.U32, ValueRW_Type.ReadOnly
						, "Status register for handling function checking which may temporarily invalidate output. Todo bitmap " 
						+ " //NL// Lives in code: status.h at STATUS_FunctionCheckReg_Bit_et")
					,
			new MsgValueDescription(DeviceValueID.MET_StatusBits_OutOfSpecification, "Met_U32StatusBits_OutOfSpecification",  40135
						, ValueDataType.U32, ValueRW_Type.ReadOnly
						, "Status register for handling out of spec conditions. Todo bitmap " 
						+ " //NL// Lives in code: status.h at STATUS_OutOfSpecReg_Bit_et")
					,


			new MsgValueDescription(DeviceValueID.MET_StatusBits_Maintenance, "Met_U32StatusBits_Maintenance",   40137
						, ValueDataType.U32, ValueRW_Type.ReadOnly
						, "Status register for handling maintenance . Todo bitmap " 
						+ " //NL// Lives in code: status.h at STATUS_MaintenanceReg_Bit_et")
					,
			new MsgValueDescription(DeviceValueID.MET_StatusBits_Miscellaneous, "Met_U32StatusBits_Miscellaneous",   40139
						, ValueDataType.U32, ValueRW_Type.ReadOnly
						, "Status register for status' that do not fit in the other catagories. Todo bitmap " 
						+ " //NL// Lives in code: status.h at STATUS_MiscellaneousReg_Bit_et")
					,

			new MsgValueDescription(DeviceValueID.MET_ForwardNormalVolume_ml, "Met_U64ForwardNormalVolume_ml",   40141
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Forward Volume in milli liter [ml].")
					,
			new MsgValueDescription(DeviceValueID.MET_ReverseVolume_ml, "Met_U64ReverseVolume_ml",     40145
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Reverse Volume in milli liter [ml].")
					,

			



			new MsgValueDescription(DeviceValueID.MET_Std_PCBA_PDS_Status    , "Met_U16PCBA_PDS_Status", 40200       
                     , ValueDataType.U16, ValueRW_Type.ReadOnly
                             , "Status and control of the PDS. "     ),
            new MsgValueDescription(DeviceValueID.MET_Std_PCBA_PDS_Ctrl    , "Met_U16PCBA_PDS_Ctrl", 40201       
                     , ValueDataType.U16, ValueRW_Type.ReadOnly
                             , "Control of the PDS Protection etc. //NL// Warning: Once Protected, PDS cannot be Unprotected.")    ,
            new MsgValueDescription(DeviceValueID.MET_Std_PCBA_SerialNo      , "Met_STR32PCBA_SerialNo", 40202       
                     , ValueDataType.STR32, ValueRW_Type.ReadOnly
                             , "PCBA serial number //NL// Can only be written, when PDS in unprotected.")    ,
            new MsgValueDescription(DeviceValueID.MET_Std_PCBA_NextReg_NotUsed           , "Met_U16PCBA_NextReg_NotUsed", 40218       
                     , ValueDataType.U16, ValueRW_Type.ReadOnly
                             , "None" )    ,

			new MsgValueDescription(DeviceValueID.MET_SecurityLoginStatus, "Met_U16SecurityLoginStatus",         40300   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Logged in as secure = 1.  Not logged in as secure 0")
					,
			new MsgValueDescription(DeviceValueID.MET_SecurityLoginTimeleft_s, "Met_U16SecurityLoginTimeleft_s", 40301   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Security Login will timeout... when we get to 0... Updated with the second tick")
					,

			
			new MsgValueDescription(DeviceValueID.MET_SecurityLoginChallenge, "Met_U32SecurityLoginChallenge",  40302   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Part of the security login games etc. TBD." )
					,

			new MsgValueDescription(DeviceValueID.MET_SecurityLoginCode, "Met_U32SecurityLoginCode",           40304   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "This will change - but we play a game here just to start a conversation, "
						+ "enter code, read challenge, enter reply to code... all good... or bad..." )
				    ,


			new MsgValueDescription(DeviceValueID.MET_ResetCounterView, "Met_U16BootCount", 40500   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Increments everytime board is restarted/rebooted."     )
					,
			new MsgValueDescription(DeviceValueID.MET_SystemRuntimeSecView, "Met_U32LifeTime_sec",   40501   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "How long has the meter been running (excl. sleep time)."     )
					,


			new MsgValueDescription(DeviceValueID.MET_RuntimeafterlastResetSecView, "Met_U32TimeUp_sec",      40503   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "How long time (in seconds) has the meter been running since power on"     )
					,
			new MsgValueDescription(DeviceValueID.MET_Not_in_use_adr_505, "Met_U32Not_in_use_adr_505",   40505   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Not in use just free space" )
					,


			new MsgValueDescription(DeviceValueID.MET_Com_LocalRXOK, "Met_U32ComGoodPktCounter",           40507   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Number of good packets recieved.  This value can be zero'd by writing anything to it."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Com_LocalNoOfTx, "Met_U32ComTxCounter",               40509   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Number of transmissions.  This value can be zero'd by writing anything to it."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Com_LocalDroppedPktCounter, "Met_U32ComDroppedPktCounter", 40511   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Number of packets that have been dropped.  This value can be zero'd by writing anything to it."     )
						,

			new MsgValueDescription(DeviceValueID.MET_Com_LocalRXCRCError, "Met_U32ComBadCRCCounter",       40513   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Number of bad CRC's that have been recieved.  This value can be zero'd by writing anything to it."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Com_LocalGoodByteCounter, "Met_U32ComGoodByteCounter",   40515   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Number of good bytes recieved. This sort of number is used to allow a measure of reliability to be calculated. This value can be zero'd by writing anything to it."     )
					,

			new MsgValueDescription(DeviceValueID.MET_Com_LocalBadByteCounter, "Met_U32ComBadByteCounter",     40517   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Number of bad bytes recieved, meaning those from non valid packets. This value can be zero'd by writing anything to it."     )
					,
			


			new MsgValueDescription(DeviceValueID.MET_PulseOutput1_Ton_ms, "Met_U16PulseOutput1_Ton_ms", 40640    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Register to set pulse-on time in ms, for pulse output 1. "
					+ "Write 0 will set digital output to fastest possible Ton_ms (0.5ms)"     )
					,
			new MsgValueDescription(DeviceValueID.MET_PulseOutput1_Ton_min_ms, "Met_U16PulseOutput1_Ton_min_ms", 40641    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Register to get minimum value of pulse-on time in ms, for pulse output 1. "
					+ "The Ton_Min_ms is updated by FW at Init. "
					+ "True min is 0.5ms when Ton_ms = 0" )
					,
			new MsgValueDescription(DeviceValueID.MET_PulseOutput1_Ton_max_ms, "Met_U16PulseOutput1_Ton_max_ms", 40642    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Register to get maximum value of pulse-on time in ms, for pulse output 1. "
						+ "The Ton_Max_ms is updated by FW at Init")
					,



			new MsgValueDescription(DeviceValueID.MET_VolumePerPulse_PulseOutput1_mL, "Met_U32VolumePerPulse_PulseOutput1_mL", 40643       
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Register to set volume per pulse for pulse output 1. "
						+ "Initialized by FW Based DN size")
					,

			new MsgValueDescription(DeviceValueID.MET_VolumePerPulse_PulseOutput1_min_mL, "Met_U32VolumePerPulse_PulseOutput1_min_mL", 40645       
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Register to get the minimum value used by volume per pulse register for pulse output 1.")
					,
			new MsgValueDescription(DeviceValueID.MET_VolumePerPulse_PulseOutput1_max_mL, "Met_U32VolumePerPulse_PulseOutput1_max_mL", 40647       
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Register to get the maximum value used by volume per pulse register for pulse output 1.")
					,



			new MsgValueDescription(DeviceValueID.MET_PulseOutput2_Ton_ms, "Met_U16PulseOutput2_Ton_ms", 40649    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Register to set pulse-on time in ms, for pulse output 2. "
						+ "Write 0 will set digital output to fastest possible Ton_ms (0.5ms)"     )
					,
			
			new MsgValueDescription(DeviceValueID.MET_PulseOutput2_Ton_min_ms, "Met_U16PulseOutput2_Ton_min_ms", 40650    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Register to get minimum value of pulse-on time in ms, for pulse output 2. The Ton_Min_ms is updated by FW at Init. "
						+ "True min is 0.5ms when Ton_ms = 0"  )
					,


			new MsgValueDescription(DeviceValueID.MET_PulseOutput2_Ton_max_ms, "Met_U16PulseOutput2_Ton_max_ms", 40651    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Register to get maximum value of pulse-on time in ms, for pulse output 2. The Ton_Max_ms is updated by FW at Init.")
					,


			new MsgValueDescription(DeviceValueID.MET_VolumePerPulse_PulseOutput2_mL, "Met_U32VolumePerPulse_PulseOutput2_mL", 40652       
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Register to set volume per pulse for pulse output 2. "
						+ "Initialized by FW Based DN size")
					,

			new MsgValueDescription(DeviceValueID.MET_VolumePerPulse_PulseOutput2_min_mL, "Met_U32VolumePerPulse_PulseOutput2_min_mL", 40654       
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Register to get the minimum value used by volume per pulse register for pulse output 2.")
					,
			new MsgValueDescription(DeviceValueID.MET_VolumePerPulse_PulseOutput2_max_mL, "Met_U32VolumePerPulse_PulseOutput2_max_mL", 40656       
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Register to get the maximum value used by volume per pulse register for pulse output 2")
					,




			

			new MsgValueDescription(DeviceValueID.MET_low_flow_cut_off_Configuration, "Met_U16low_flow_cut_off_Configuration",    40680    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Configure use of low flow cut off functionality"     )
					,

			new MsgValueDescription(DeviceValueID.MET_Forward_low_flow_cut_off_lps, "Met_F32Forward_low_flow_cut_off_lps",    40681    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow measurements below this limit will be registered as 0-Zero flow, and no Volume will be accumulated. "
						+ "//NL// Initial value will be set to 0.1 % of Q3, for the given sensor.  "
						+"//NL// Wil be forced to default, at DN size change.")
					,


			new MsgValueDescription(DeviceValueID.MET_Forward_low_flow_cut_off_min_lps, "Met_F32Forward_low_flow_cut_off_min_lps",    40683    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Minimum allowed value for Forward_low_flow_cut_off_lps")
					,
			new MsgValueDescription(DeviceValueID.MET_Forward_low_flow_cut_off_max_lps, "Met_F32Forward_low_flow_cut_off_max_lps",    40685    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Maximum allowed value for Forward_low_flow_cut_off_lps  (Sensors Q3)")
					,


			new MsgValueDescription(DeviceValueID.MET_Reverse_low_flow_cut_off_lps, "Met_F32Reverse_low_flow_cut_off_lps",    40687    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow measurements below this limit will be registered as 0-Zero flow, and no Volume will be accumulated. "
						+ "//NL// Initial value will be set to 0.1 % of Q3, for the given sensor.  "
						+"//NL// Wil be forced to default, at DN size change.")
					,


			new MsgValueDescription(DeviceValueID.MET_Reverse_low_flow_cut_off_min_lps, "Met_F32Reverse_low_flow_cut_off_min_lps",    40689    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Minimum allowed value for Reverse_low_flow_cut_off_lps")
					,
			new MsgValueDescription(DeviceValueID.MET_Reverse_low_flow_cut_off_max_lps, "Met_F32Reverse_low_flow_cut_off_max_lps",    40691    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Maximum allowed value for Reverse_low_flow_cut_off_lps  (Sensors Q3)")
					,

			new MsgValueDescription(DeviceValueID.MET_ExtAdc_CalibCtrl, "Met_U16ExtAdc_CalibCtrl",    40700    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Write to this register to control ADC calibration. "
						+"//NL// When ExtADC calibration is ongoing, EPD will be forced OFF, and re-initialized after end Calibration."     )
					,
			new MsgValueDescription(DeviceValueID.MET_ExtAdc_CalibStatus, "Met_U16ExtAdc_CalibStatus",    40701    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Read this register to understand ADC calibration states and errors etc."     )
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_Average_Electrode_mV, "Met_F32ExtADC_Average_Electrode_mV",    40702    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "External ADC current measuring Electrode inputs, see CalibStatus")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_Average_Coil_mA, "Met_F32ExtADC_Average_Coil_mA",          40704    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "External ADC current measuring Coil inputs, see CalibStatus")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_n_samples, "Met_U16ExtADC_n_samples",    40706    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Number of samples used to calculate the mV reading and stdevs, default typical 200.")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_Stddev_Electrode_mV, "Met_F32ExtADC_Stddev_Electrode_mV", 40707    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "The stdev of electrode value - also averaged over the n samples number.")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_Stddev_Coil_mA, "Met_F32ExtADC_Stddev_Coil_mA",   40709    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "The stdev of coil measure value - also averaged over the "
						+"n samples number.")
					,


			new MsgValueDescription(DeviceValueID.MET_ExtADC_GainSetting_Electrode, "Met_F32ExtADC_GainSetting_Electrode",           40711    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "The ADC gain setting used when pipe's electrode value was read (normally 4, Q1 2024)")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_GainSetting_Coil, "Met_F32ExtADC_GainSetting_Coil",     40713    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "The ADC gain setting used when coil measure value was read (normally 4, Q1, 2024)")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_Electrode_correction_factor, "Met_F32ExtADC_Electrode_correction_factor",  40715    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "A complete system correction factor (Incl. coil mA + Electrode mV) 1.0 = No correction. "
						+ "Applied in the electrode numbers above.  Depends on calibration control.")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_Status, "Met_U16ExtADC_Status",    40717    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "The status register from the ext ADC")
					,





			


			

			new MsgValueDescription(DeviceValueID.MET_Flow_CalibCtrl, "Met_U16Flow_CalibCtrl",    40800    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Write value to this register to control Flow calibration" )
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_CalibStatus, "Met_U16Flow_CalibStatus",    40801    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Read bits this register to understand Flow calibration states and errors etc.")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_RawSpeed_mps, "Met_F32Flow_RawSpeed_mps",    40802    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Raw flow speed in m/s, before calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_RawRate_lps, "Met_F32Flow_RawRate_lps",     40804    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Raw flow rate in L/s, before calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_NewReferencePt0_lps, "Met_F32Flow_NewReferencePt0_lps", 40806    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point0, ZERO flow cal. From reference test harness, known L/s - Cannot read present cal point!")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_NewReportedPt0_lps, "Met_F32Flow_NewReportedPt0_lps", 40808    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point0, ZERO flow cal. calculated from this meter, L/s - Cannot read present cal point!")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_NewReferencePt1_lps, "Met_F32Flow_NewReferencePt1_lps", 40810    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point1, from reference test harness, known L/s - Cannot read present cal point!")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_NewReportedPt1_lps, "Met_F32Flow_NewReportedPt1_lps", 40812    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point1, calculated from this meter, L/s - Cannot read present cal point!")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_NewReferencePt2_lps, "Met_F32Flow_NewReferencePt2_lps", 40814    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
                    , "Flow point2, from reference test harness, known L/s - Cannot read present cal point!")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_NewReportedPt2_lps, "Met_F32Flow_NewReportedPt2_lps", 40816    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point2, calculated from this meter, L/s - Cannot read present cal point!")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_NewReferencePt3_lps, "Met_F32Flow_NewReferencePt3_lps", 40818    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point3, from reference test harness, known L/s - Cannot read present cal point!")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_NewReportedPt3_lps, "Met_F32Flow_NewReportedPt3_lps", 40820    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point3, calculated from this meter, L/s - Cannot read present cal point!")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_NewReferencePt4_lps, "Met_F32Flow_NewReferencePt4_lps", 40822    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point4, from reference test harness, known L/s - Cannot read present cal point!")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_NewReportedPt4_lps, "Met_F32Flow_NewReportedPt4_lps", 40824    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point4, calculated from this meter, L/s - Cannot read present cal point!")
					,

			new MsgValueDescription(DeviceValueID.MET_Flow_NewReferencePt5_lps, "Met_F32Flow_NewReferencePt5_lps", 40826    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point5, from reference test harness, known L/s - Cannot read present cal point!")
					,
			new MsgValueDescription(DeviceValueID.MET_Flow_NewReportedPt5_lps, "Met_F32Flow_NewReportedPt5_lps", 40828    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow point5, calculated from this meter, L/s - Cannot read present cal point!")
					,


			new MsgValueDescription(DeviceValueID.MET_PresentPointsCount, "Met_U16PresentPointsCount", 40849    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Number of current points used for calibration. Set by FW at init and at a successful calibration")
					,


			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint0_reference_lps, "Met_F32FlowPresentPoint0_reference_lps",    40850    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "ZERO flow cal. Current boundary position between Zero flow and 1st region, post-calibration, L/s. - Only saved after a successful calibration")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint0_reported_lps, "Met_F32FlowPresentPoint0_reported_lps",    40852    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "ZERO flow cal. Current boundary position between Zero flow and 1st region, pre-calibration, L/s. - Only saved after a successful calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint1_reference_lps, "Met_F32FlowPresentPoint1_reference_lps",    40854    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 1 and 2, post-calibration, L/s. - Only saved after a successful calibration")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint1_reported_lps, "Met_F32FlowPresentPoint1_reported_lps",    40856    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 1 and 2, pre-calibration, L/s. - Only saved after a successful calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint2_reference_lps, "Met_F32FlowPresentPoint2_reference_lps",    40858    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 2 and 3, post-calibration, L/s. - Only saved after a successful calibration")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint2_reported_lps, "Met_F32FlowPresentPoint2_reported_lps",    40860    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 2 and 3, pre-calibration, L/s. - Only saved after a successful calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint3_reference_lps, "Met_F32FlowPresentPoint3_reference_lps",    40862    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 3 and 4, post-calibration, L/s. - Only saved after a successful calibration")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint3_reported_lps, "Met_F32FlowPresentPoint3_reported_lps",    40864    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 3 and 4, pre-calibration, L/s. - Only saved after a successful calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint4_reference_lps, "Met_F32FlowPresentPoint4_reference_lps",    40866    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 4 and 5, post-calibration, L/s. - Only saved after a successful calibration")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint4_reported_lps, "Met_F32FlowPresentPoint4_reported_lps",    40868    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 4 and 5, pre-calibration, L/s. - Only saved after a successful calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint5_reference_lps, "Met_F32FlowPresentPoint5_reference_lps",    40870    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 5 and above, post-calibration, L/s. - Only saved after a successful calibration")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowPresentPoint5_reported_lps, "Met_F32FlowPresentPoint5_reported_lps",    40872    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Current boundary position between region 5 and above, pre-calibration, L/s. - Only saved after a successful calibration")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion0_gradient_m, "Met_F32FlowRegion0_gradient_m",    40880    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 0. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion0_offset_c, "Met_F32FlowRegion0_offset_c",    40882    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 0. y = mx+c")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion1_gradient_m, "Met_F32FlowRegion1_gradient_m",    40884    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 1. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion1_offset_c, "Met_F32FlowRegion1_offset_c",    40886    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 1. y = mx+c")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion2_gradient_m, "Met_F32FlowRegion2_gradient_m",    40888    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 2. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion2_offset_c, "Met_F32FlowRegion2_offset_c",    40890    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 2.")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion3_gradient_m, "Met_F32FlowRegion3_gradient_m",    40892    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 3. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion3_offset_c, "Met_F32FlowRegion3_offset_c",    40894    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 3.")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion4_gradient_m, "Met_F32FlowRegion4_gradient_m",    40896    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 4. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion4_offset_c, "Met_F32FlowRegion4_offset_c",    40898    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 4.")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion5_gradient_m, "Met_F32FlowRegion5_gradient_m",    40900    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 5. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion5_offset_c, "Met_F32FlowRegion5_offset_c",    40902    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 5.")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowRegion6_gradient_m, "Met_F32FlowRegion6_gradient_m",    40904    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration gradient m in region 6. y = mx+c")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowRegion6_offset_c, "Met_F32FlowRegion6_offset_c",    40906    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Flow calibration offset c in region 6.")
					,


			new MsgValueDescription(DeviceValueID.MET_Reset_ForceHwReset, "Met_U16ForceResetOfFirmware", 41000
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "CAUSES RESTART! 10s - Also incs boot count.")
					,
			new MsgValueDescription(DeviceValueID.MET_Reset_ReasonBits, "Met_U32ResetReasonBits", 41001    
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Copy of CPU hardware register used to analyses reboots - see RCC peripheral CSR reg IWDGRSTF bit. Other bits ignored until further notice."     )
					,
			new MsgValueDescription(DeviceValueID.MET_Settings_PreloadSettings, "Met_U16PreloadSettings", 41003    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "CAUSES RESTART! Settings - Can reset totalizers to stock (only available once), or factory default all configurable variables")
					,
			

			new MsgValueDescription(DeviceValueID.MET_Primary1_TestEnable, "Met_U32MockFlags",               41100   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Setting the flags on means that mock values are used. "
						+ "//NL// Mock registers are implemented to support test  "
						+ "an error flag in the status register will indicate mock registers in use.")
					,
			new MsgValueDescription(DeviceValueID.MET_MockFEPressure_MPa, "Met_F32MockFEPressure_MPa",     41102   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "NOT IN USE ! "
						+ "//NL// Mock water pressure value.  Mock registers are implemented to support test  "
						+ "an error flag in the status register will indicate mock registers in use." )
					,



			new MsgValueDescription(DeviceValueID.MET_MockFETemperature_C, "Met_F32MockFETemperature_C",  41104   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "NOT IN USE ! "
						+ "//NL// Mock temperature, degrees C.  "
						+ "Mock registers are implemented to support test  "
						+ "an error flag in the status register will indicate mock registers in use.")
					,
			new MsgValueDescription(DeviceValueID.MET_Primary1_TestMeasurment, "Met_F32MockFlowSpeed_mps",   41106   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Mock speed of flow. "
						+ "//NL// Set flag to use ! "
						+ "//NL// Mock registers are implemented to support test  "
						+ "an error flag in the status register will indicate mock registers in use." )
					,
			new MsgValueDescription(DeviceValueID.MET_MockFlowRate_ulps, "Met_S64MockFlowRate_ulps", 41108 
					, ValueDataType.S64, ValueRW_Type.ReadOnly
					, "NOT IN USE ! "
						+ "//NL// Mock flow rate for testing calibration." )
					,
			new MsgValueDescription(DeviceValueID.MET_MockFlowDirection, "Met_S16MockFlowDirection",   41112   
					, ValueDataType.S16, ValueRW_Type.ReadOnly
					, "Mock value for direction of flow.  "
						+ "Mock registers are implemented to support test  "
						+ "an error flag in the status register will indicate mock registers in use.")
					,
			new MsgValueDescription(DeviceValueID.MET_MockTimeSampleInterval_s, "Met_F32MockTimeSampleInterval_s",41113   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "NOT IN USE ! "
						+ "//NL// Mock time between current sample and previous one.  "
						+ "Mock registers are implemented to support test  "
						+ "an error flag in the status register will indicate mock registers in use.")
					,




			new MsgValueDescription(DeviceValueID.MET_Scratch_U16, "Met_U16Scratch0",             41115   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,
			new MsgValueDescription(DeviceValueID.MET_Not_in_use_adr_1116, "Met_U32Not_in_use_adr_1116", 41116   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Not in use just free space" )
					,

			new MsgValueDescription(DeviceValueID.MET_Scratch_S16, "Met_S16Scratch_S16",          41118   
					, ValueDataType.S16, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,

			new MsgValueDescription(DeviceValueID.MET_Scratch_U32, "Met_U32Scratch_U32",          41119   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,

			new MsgValueDescription(DeviceValueID.MET_Scratch_S32, "Met_S32Scratch_S32",          41121   
					, ValueDataType.S32, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,
			new MsgValueDescription(DeviceValueID.MET_Scratch_U64, "Met_U64Scratch_U64",          41123   
					, ValueDataType.U64, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,
			new MsgValueDescription(DeviceValueID.MET_Scratch_S64, "Met_S64Scratch_S64",          41127   
					, ValueDataType.S64, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,
			new MsgValueDescription(DeviceValueID.MET_Scratch_U128, "Met_U128Scratch_U128",         41131   
					, ValueDataType.U128, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,

			new MsgValueDescription(DeviceValueID.MET_Scratch_F32, "Met_F32Scratch_F32",          41139   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Scratch register - just somewhere to play write and read.")
					,

			new MsgValueDescription(DeviceValueID.MET_Scratch_MinMax, "Met_F32Scratch_MinMax",     41141   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Scratch register, min and max - just somewhere to play write and read.")
					,
			new MsgValueDescription(DeviceValueID.MET_Scratch_Enum, "Met_U16Scratch_Enum",         41143   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Scratch register, Enum - just somewhere to play write and read.")
					,

			new MsgValueDescription(DeviceValueID.MET_Scratch_Const, "Met_U16Scratch_Const",       41144   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Scratch register, const - just somewhere to play write and read."     ),


			new MsgValueDescription(DeviceValueID.MET_IntADCSample_battADC_V, "Met_F32IntADCSample_battADC_V",      43200   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: batt_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_battADC_tick, "Met_U32IntADCSample_battADC_tick",  43202   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagP_adc_V, "Met_F32IntADCSample_diagP_adc_V",    43204   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: diag_p_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagP_adc_tick, "Met_U32IntADCSample_diagP_adc_tick",43206   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagN_adc_V, "Met_F32IntADCSample_diagN_adc_V",    43208   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: diag_n_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagN_adc_tick, "Met_U32IntADCSample_diagN_adc_tick",43210   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagC_adc_V, "Met_F32IntADCSample_diagC_adc_V",    43212   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: diag_c_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagC_adc_tick, "Met_U32IntADCSample_diagC_adc_tick",43214   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefCommonADC_V, "Met_F32IntADCSample_vrefCommonADC_V",43216   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: vref_common_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefCommonADC_tick, "Met_U32IntADCSample_vrefCommonADC_tick",43218   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefADC_V, "Met_F32IntADCSample_vrefADC_V", 43220   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: vref_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefADC_tick, "Met_U32IntADCSample_vrefADC_tick",43222   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_temperature_C, "Met_F32IntADCSample_temperature_C",43224   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: temperature_Cdiv10_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_temperature_C_tick, "Met_U32IntADCSample_temperature_C_tick",43226   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_intBattADC_V, "Met_F32IntADCSample_intBattADC_V",  43228   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: int_batt_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_intBattADC_tick, "Met_U32IntADCSample_intBattADC_tick",43230   
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,


			new MsgValueDescription(DeviceValueID.MET_ExtADC_ElectrodeDiff_V, "Met_F32ExtADC_ElectrodeDiff_V",43250   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Extern ADC, Electrode diff as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_ElectrodeDiff_tics, "Met_S32ExtADC_ElectrodeDiff_tics", 43252   
					, ValueDataType.S32, ValueRW_Type.ReadOnly
					, "Tick count, for Extern ADC, Electrode diff")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_CoilDiff_A, "Met_F32ExtADC_CoilDiff_A",          43254   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Extern ADC, Coil diff as Current" )
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_CoilDiff_tics, "Met_S32ExtADC_CoilDiff_tics",     43256   
					, ValueDataType.S32, ValueRW_Type.ReadOnly
					, "Tick count, for Extern ADC, Coil diff")
					,

			new MsgValueDescription(DeviceValueID.MET_IntADCSample_battADC_offset, "Met_F32IntADCSample_battADC_offset", 43300     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: batt_adc as Voltage" )
					,

			new MsgValueDescription(DeviceValueID.MET_IntADCSample_battADC_scale, "Met_F32IntADCSample_battADC_scale",  43302     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagP_adc_offset, "Met_F32IntADCSample_diagP_adc_offset", 43304     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: diag_p_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagP_adc_scale, "Met_F32IntADCSample_diagP_adc_scale",43306     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagN_adc_offset, "Met_F32IntADCSample_diagN_adc_offset", 43308     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: diag_n_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagN_adc_scale, "Met_F32IntADCSample_diagN_adc_scale",43310     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagC_adc_offset, "Met_F32IntADCSample_diagC_adc_offset", 43312     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: diag_c_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_diagC_adc_scale, "Met_F32IntADCSample_diagC_adc_scale",43314     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefCommonADC_offset, "Met_F32IntADCSample_vrefCommonADC_offset", 43316     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: vref_common_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefCommonADC_scale, "Met_F32IntADCSample_vrefCommonADC_scale",43318     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefADC_offset, "Met_F32IntADCSample_vrefADC_offset", 43320     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: vref_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_vrefADC_scale, "Met_F32IntADCSample_vrefADC_scale", 43322     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_temperature_offset, "Met_F32IntADCSample_temperature_offset", 43324     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: temperature_Cdiv10_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_temperature_C_scale, "Met_F32IntADCSample_temperature_C_scale",43326     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_intBattADC_offset, "Met_F32IntADCSample_intBattADC_offset", 43328     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Int. ADC value: int_batt_adc as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_IntADCSample_intBattADC_scale, "Met_F32IntADCSample_intBattADC_scale",43330     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Tick count, for ADC data sample")
					,


			new MsgValueDescription(DeviceValueID.MET_ExtADC_ElectrodeDiff_offset, "Met_F32ExtADC_ElectrodeDiff_offset", 43350     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Extern ADC, Electrode diff offset" )
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_ElectrodeDiff_scale, "Met_F32ExtADC_ElectrodeDiff_scale",43352     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Extern ADC, Electrode diff scale, ref/adc bits, 2.5/2^23")
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_CoilDiff_offset, "Met_F32ExtADC_CoilDiff_offset",      43354     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Extern ADC, Coil diff offset as Voltage" )
					,
			new MsgValueDescription(DeviceValueID.MET_ExtADC_CoilDiff_scale, "Met_F32ExtADC_CoilDiff_scale", 43356     
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Extern ADC, Coil diff scale, ref/adc bits, 2.5/2^23" )
					,

			new MsgValueDescription(DeviceValueID.MET_EEPROM_Status, "Met_U16EEPROM_Status", 46000      
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Updated with EEPROM operation."     )
					,

			new MsgValueDescription(DeviceValueID.MET_EEPROM_LastErrorCode, "Met_U16EEPROM_LastErrorCode",            46001    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Updated with EEPROM operation."     )
					,


			new MsgValueDescription(DeviceValueID.MET_SDS_Status, "Met_U32SDS_Status",  46100                    
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "Updated with Sensor Data Storage operation."     )
					,

			new MsgValueDescription(DeviceValueID.MET_SDS_Ctrl, "Met_U16SDS_Ctrl",             46102                 
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "NOT USED YET. Issue commands to control Sensor Data Storage operation"     )
					,



			new MsgValueDescription(DeviceValueID.MET_EPD_Zi, "Met_F32_EPD_Zi",                         47000  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Measured resistance between electrodes - in phase with EPD modulation (sine)")
					,

			new MsgValueDescription(DeviceValueID.MET_EPD_Zq, "Met_F32_EPD_Zq",                         47002  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Measured resistance between electrodes - at pi/2 phase to EPD modulation (90 degrees, -1 * cosine)")
					,
			new MsgValueDescription(DeviceValueID.MET_FullLevelThreshold, "Met_F32_FullLevelThreshold",       47004  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Threshold on modZ = (Zi^2+Zj^2), for full decision (low is water conducting, so that is full) "
						+ "//NL// Default value will updated when DN change is seen.")
					,
			new MsgValueDescription(DeviceValueID.MET_EmptyLevelThreshold, "Met_F32_EmptyLevelThreshold",      47006  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Threshold on modZ = (Zi^2+Zj^2), for empty decision (high is no water to conduct, so that is empty) "
						+ "//NL// Default value will updated when DN change is seen." )
					,


			new MsgValueDescription(DeviceValueID.MET_EPD_MedFilter_Width_samples, "Met_S16_EPD_MedFilter_Width_samples",	47008  
					, ValueDataType.S16, ValueRW_Type.ReadOnly
					, "Multiply by sample rate for seconds, DN size is related.")
					,

			new MsgValueDescription(DeviceValueID.MET_EPD_Hysteresis_samples, "Met_S16_EPD_Hysteresis_samples",	47009  
					, ValueDataType.S16, ValueRW_Type.ReadOnly
					, "Multiply by sample rate for seconds, DN size is related.")
					,

			
			new MsgValueDescription(DeviceValueID.MET_EPD_ModZ, "Met_F32_EPD_ModZ",									47010  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "(EPD_Zi^2) + (EPD_Zq^2), filter by Median filter" )
					,

			new MsgValueDescription(DeviceValueID.MET_EPD_MedFilter_Range, "Met_F32_EPD_MedFilter_Range",			47012  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "EPD ModZ max - EPD ModZ min, over median filter window, proxy for noise on ModZ, ignores ArgZ")
					,

			

			new MsgValueDescription(DeviceValueID.MET_Noise_50Hz_0deg_adc,       "Met_F32_Noise_50Hz_0deg_adc",          47020 
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Noise measure, sin wave 50Hz, ADC counts. Updated every few seconds, not every flip.")
					,

			new MsgValueDescription(DeviceValueID.MET_Noise_50Hz_90deg_adc,       "Met_F32_Noise_50Hz_90deg_adc",        47022 
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Noise measure, cos wave 50Hz, ADC counts. Updated every few seconds, not every flip.")
					,


			new MsgValueDescription(DeviceValueID.MET_Noise_50Hz_mod ,         "Met_F32_Noise_50Hz_mod",            47024 
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "50Hz noise 50Hz component in mV from ADC counts converted. Updated every few seconds, not every flip.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_EmptyPipeControl,        "Met_U16EmptyPipeControl",                  47050       
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "EPD control config //NL// "
						+ "AFE_EPD_DISABLE - No EPD detection and no flags, EPD modulation off //NL// "
						+ "AFE_EPD_ENABLE_FLAG_ONLY -  Only Flags (does not zero flow when empty), EPD modulation on //NL// "
						+ "AFE_EPD_ENABLE -  Active Detection, Status & flags (Zero's flow when empty), EPD modulation on //NL// "
						+ " //NL// Note: When ExtADC calibration is ongoing, EPD will be forced OFF. "
						+"EPD will be re-initialized after end Calibration."     )
					,
			new MsgValueDescription(DeviceValueID.MET_EmptyPipeStatus,        "Met_U16EmptyPipeStatus",                47051       
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "EPD status"     )
					,
			new MsgValueDescription(DeviceValueID.MET_EmptyPipeFlags,        "Met_U16EmptyPipeFlags",               47052       
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "EPD flags, including decison"     )
					,




			new MsgValueDescription(DeviceValueID.MET_LowFlowControl,        "Met_U16LowFlowControl",                     47100     
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Low flow can be set on or off etc.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_LowFlowStatus,        "Met_U16LowFlowStatus",                    47101     
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "How is it going? Low flow - or not.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_LowFlow_ResettableTotal_l,        "Met_S32LowFlow_ResettableTotal_l",              47102      
					, ValueDataType.S32, ValueRW_Type.ReadOnly
					, "Can be reset by master. Does not wrap.")
					,
			new MsgValueDescription(DeviceValueID.MET_LowFlowVolThresh_ulps,        "Met_U32LowFlowVolThresh_ulps",                 47104 
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "micro-litres per second below which we let it go.")
					,
			new MsgValueDescription(DeviceValueID.MET_LowFlowTimeThresh_s,        "Met_U16LowFlowTimeThresh_s",                    47106 
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "micro-litres per second below which we let it go.")
					,




			new MsgValueDescription(DeviceValueID.MET_RevFlowControl,        "Met_U16RevFlowControl",                      47150      
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Rev flow can be set on or off etc.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_RevFlowStatus,        "Met_U16RevFlowStatus",                     47151    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "How is it going? Rev flow - or not.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_RevFlow_ResettableTotal_l,        "Met_S32RevFlow_ResettableTotal_l",               47152  
					, ValueDataType.S32, ValueRW_Type.ReadOnly
					, "Can be reset by master. Does not wrap.")
					,
			new MsgValueDescription(DeviceValueID.MET_RevFlowVolThresh_ulps,        "Met_U32RevFlowVolThresh_ulps",                  47154 
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "micro-litres per second below which we let it go.")
					,
			new MsgValueDescription(DeviceValueID.MET_RevFlowTimeThresh_s,        "Met_U16RevFlowTimeThresh_s",                     47156
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "micro-litres per second below which we let it go.")
					,

			new MsgValueDescription(DeviceValueID.MET_ExcessFlowControl,        "Met_U16ExcessFlowControl",                      47200      
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Rev flow can be set on or off etc.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_ExcessFlowStatus,        "Met_U16ExcessFlowStatus",                     47201    
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "How is it going? Rev flow - or not.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_ExcessFlow_ResettableTotal_l,        "Met_S32ExcessFlow_ResettableTotal_l",               47202  
					, ValueDataType.S32, ValueRW_Type.ReadOnly
					, "Can be reset by master. Does not wrap.")
					,
			new MsgValueDescription(DeviceValueID.MET_ExcessFlowVolThresh_ulps,        "Met_U32ExcessFlowVolThresh_ulps",                  47204 
					, ValueDataType.U32, ValueRW_Type.ReadOnly
					, "micro-litres per second below which we let it go.")
					,
			new MsgValueDescription(DeviceValueID.MET_ExcessFlowTimeThresh_s,        "Met_U16ExcessFlowTimeThresh_s",                     47206
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "micro-litres per second below which we let it go.")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowMedian_NoTapsReq, "Met_U16_FlowMedian_NoTapsReq",      47220      
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Only uneven number allowed " 
						+"//NL// Changes will dynamic change Met_U16_...OnOffAvr_Max and Met_U16_...OnOffAvr")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_NoTapsReq_Min, "Met_U16_FlowMedian_NoTapsReq_Min", 47221      
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Minimum value limit for Met_U16...NoTapsReq")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_NoTapsReq_Max, "Met_U16_FlowMedian_NoTapsReq_Max",             47222 
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Maximum value limit for Met_U16...NoTapsReq")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_OnOffAvr, "Met_U16_FlowMedian_OnOffAvr",       47223               
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "0:Passthrough, n: No. Central values. (default: 1) "
						+ "//NL// Will dynamic change, if Met_U16...OnOffAvr_Max changes to lower value."	)
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_OnOffAvr_Min, "Met_U16_FlowMedian_OnOffAvr_Min",            47224  
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Minimum value limit for Met_U16...OnOffAvr")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_OnOffAvr_Max, "Met_U16_FlowMedian_OnOffAvr_Max",          47225   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Maximum value limit for Met_U16...OnOffAvr  "
						+ "//NL// Max is Dynamic changed and defined as (Met_U16...NoTapsReq - 2)" )
					,

			new MsgValueDescription(DeviceValueID.MET_FlowMedian_Options, "Met_U16_FlowMedian_Options",      47226           
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "0:No options, 1:max-min based, 2:Running stdev based")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_Options_Min, "Met_U16_FlowMedian_Options_Min",            47227  
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Minimum limit allowed for Met_U16...Options")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_Options_Max, "Met_U16_FlowMedian_Options_Max",            47228 
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Maximum limit allowed for Met_U16...Options")
					,



			new MsgValueDescription(DeviceValueID.MET_FlowMedian_Version, "Met_U16_FlowMedian_Version",            47229           
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Version of the median filter implementation")
					,

			new MsgValueDescription(DeviceValueID.MET_FlowMedian_Status, "Met_U16_FlowMedian_Status",            47230           
						, ValueDataType.U16, ValueRW_Type.ReadOnly
						, "0 is ok, 1 is interesting like starting up etc., 2 is interesting - like EPD blanking ... all TBD")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_TimeInFilter_s, "Met_F32_FlowMedian_TimeInFilter_s",    47231   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Time in seconds in the filter. Easily calculated from the current flip rate * number of taps, but may be useful.")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_CentralValue, "Met_F32_FlowMedian_CentralValue",    47233   
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Central Filter value")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_MaxValue, "Met_F32_FlowMedian_MaxValue",            47235  
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Maximum Filter value")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_MinValue, "Met_F32_FlowMedian_MinValue",        47237    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Minimum Filter value")
					,
			new MsgValueDescription(DeviceValueID.MET_FlowMedian_NoiseMeasure, "Met_F32_FlowMedian_NoiseMeasure",   47239    
					, ValueDataType.F32, ValueRW_Type.ReadOnly
					, "Usually something like ((max-min)/(0.001*Q3)) but may be something else TBD.")
					,
			
			new MsgValueDescription(DeviceValueID.MET_Production_Ctrl_func, "Met_U16Production_Ctrl_func",           47300   
					, ValueDataType.U16, ValueRW_Type.ReadOnly
					, "Control of the PCBA function for production testing //NL// (Warning! Only working when PDS is not protected) //NL// Will show current on/off set //NL// If a bit configuration is not valid, it will not accept write. //NL// Default init is 0"     )	,

			new MsgValueDescription(DeviceValueID.ApplicationCntl, "APP_EXT_U16ApplicationCntl", 65534
					, ValueDataType.U16, ValueRW_Type.ReadWrite
					, "When Application allow transparent modbus communication to metrology, this register is mapped for app cntl. //NL// Can only be used with Metrology having firmware for calibration or pcba test.")

        };
    }
}
