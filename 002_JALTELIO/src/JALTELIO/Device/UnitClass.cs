/*
 * Keeps one static table of units, each row holding an ID, a long info text, a symbol, a group and
 * a converter to the base unit of its kind, and answers lookups against it. Lookups scan the table
 * in order and return the first row whose ID matches; an ID without a row gets a built-in fallback
 * entry rather than an error. Group lists filter the table by group and drop rows with no symbol.
 * The enum listings come from the enum types themselves, so they can name IDs that have no row.
 * Errors inside the lookups are caught and turned into default values or placeholder text.
 */
using System;
using System.Collections.Generic;

namespace JALTELIO.Device
{
	//****************************************************************************
	public class UnitClass
    //****************************************************************************
    {
		//=============================================================================
		// List of all available units
		static readonly UnitData[] m_UnitData = new UnitData[] {
			//// No Unit
			new UnitData().Set(UnitIDType.Percent,		"%",            UnitGroupIDType.Miscellaneous,        new UnitConvertFactorClass(1,UnitIDType.Percent)),
			new UnitData().Set(UnitIDType.DORDEREX_PercentSat,	    "Percent Saturation" , "%SAT",   UnitGroupIDType.Miscellaneous,        new UnitConvertFactorClass(1,UnitIDType.Percent)),

            new UnitData().Set(UnitIDType.PartsPerBillion,	"ppb",          UnitGroupIDType.Miscellaneous,        new UnitConvertFactorClass(1,UnitIDType.PartsPerBillion)),
			new UnitData().Set(UnitIDType.PartsPerMillion,	"ppm",          UnitGroupIDType.Miscellaneous,        new UnitConvertFactorClass(1,UnitIDType.PartsPerMillion)),

			// Temperature
			new UnitData().Set(UnitIDType.DegreesCelsius,	"ºC",           UnitGroupIDType.Temperature,          new UnitConvertFactorClass(1,UnitIDType.DegreesCelsius)),
			new UnitData().Set(UnitIDType.DegreesFahrenheit,"ºF",           UnitGroupIDType.Temperature,          new UnitConvertAlfaBetaClass(1.8,32,UnitIDType.DegreesCelsius)),

			// None and not specified
			new UnitData().Set(UnitIDType.None,			    "",             UnitGroupIDType.None,				  new UnitConvertFactorClass(1,UnitIDType.None)),

            new UnitData().Set(UnitIDType.Special,			"",             UnitGroupIDType.None,				  new UnitConvertFactorClass(1,UnitIDType.Special)),

			new UnitData().Set(UnitIDType.Dummy,			"",             UnitGroupIDType.None,                 new UnitConvertFactorClass(1,UnitIDType.Dummy)),	
		
			// Volt
			new UnitData().Set(UnitIDType.MilliVolts,		"mV",	    	UnitGroupIDType.Voltage,              new UnitConvertFactorClass(0.001,UnitIDType.Volts)),
			new UnitData().Set(UnitIDType.Volts,			"V",	    	UnitGroupIDType.Voltage,              new UnitConvertFactorClass(1,UnitIDType.Volts)),
			
			// Resistance
			new UnitData().Set(UnitIDType.MOhms,			"MOhms", "MΩ",		UnitGroupIDType.Resistance,           new UnitConvertFactorClass(1000000,UnitIDType.Ohms)),
			new UnitData().Set(UnitIDType.KOhms,			"KOhms", "kΩ",		UnitGroupIDType.Resistance,           new UnitConvertFactorClass(1000,UnitIDType.Ohms)),
			new UnitData().Set(UnitIDType.Ohms,				"Ω",	    	UnitGroupIDType.Resistance,           new UnitConvertFactorClass(1,UnitIDType.Ohms)),

			// Current (Amper)
			new UnitData().Set(UnitIDType.DORDEREX_MicroAmperes,  "Micro Amperes", "μA",  UnitGroupIDType.Current,     new UnitConvertFactorClass(0.000001, UnitIDType.DORDEREX_Amperes)),
 			new UnitData().Set(UnitIDType.MilliAmperes,		 "Milli Amperes", "mA",  UnitGroupIDType.Current,      new UnitConvertFactorClass(0.001,UnitIDType.DORDEREX_Amperes)),
			new UnitData().Set(UnitIDType.DORDEREX_Amperes,			"Amperes", "A",		UnitGroupIDType.Current,		new UnitConvertFactorClass(1,UnitIDType.DORDEREX_Amperes)),
			
			// Length
			new UnitData().Set(UnitIDType.Centimeters,		"cm",		    UnitGroupIDType.Length,               new UnitConvertFactorClass(0.01,UnitIDType.Meters)),
			new UnitData().Set(UnitIDType.Feet,				"ft",		    UnitGroupIDType.Length,               new UnitConvertFactorClass(0.3048,UnitIDType.Meters)),
			new UnitData().Set(UnitIDType.Inches,			"in",		    UnitGroupIDType.Length,               new UnitConvertFactorClass(0.0254,UnitIDType.Meters)),
			new UnitData().Set(UnitIDType.Meters,			"m",		    UnitGroupIDType.Length,               new UnitConvertFactorClass(1,UnitIDType.Meters)),
            new UnitData().Set(UnitIDType.Millimeters,      "mm",           UnitGroupIDType.Length,               new UnitConvertFactorClass(0.001,UnitIDType.Meters)),
            new UnitData().Set(UnitIDType.NAP,              "NAP",   "NAP",	UnitGroupIDType.Length,               new UnitConvertFactorClass(1.00,UnitIDType.Meters)),

			// Mass flow
			new UnitData().Set(UnitIDType.GramsPerHour,		"g/hour",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1.0/3600,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.GramsPerMinute,	"g/min",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1.0/60,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.GramsPerSecond,	"g/s",		    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.KilogramsPerDay,	"kg/day",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1000.0/(24*60*60),UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.KilogramsPerHour,	"kg/hour",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1000.0/3600,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.KilogramsPerMinute,"kg/min",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1000.0/60,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.MetricTonsPerDay,	"Ton/day",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1000000.0/(24*60*60),UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.MetricTonsPerHour,"Ton/h",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1000000.0/(60*60),UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.MetricTonsPerMinute,"Ton/min",    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(1000000.0/(60),UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.PoundsPerHour,	"lb/h",	        UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(0.125997880550088,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.PoundsPerMinute,	"lb/min",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(7.55987285110331,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.PoundsPerSecond,	"lb/s",	        UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(453.592292196897,UnitIDType.GramsPerSecond)),
			new UnitData().Set(UnitIDType.PoundsPerDay,	    "lb/day",	    UnitGroupIDType.MassFlow,              new UnitConvertFactorClass(0.00524991168980749,UnitIDType.GramsPerSecond)),

			// Density
			new UnitData().Set(UnitIDType.GramsPerCubicCentimeter,	"g/cm³",	    	UnitGroupIDType.Density,              new UnitConvertFactorClass(1000,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.DORDEREX_MilliGramsPerLiter,	"Milli Grams Per Liter",  "mg/L",  UnitGroupIDType.Density,              new UnitConvertFactorClass(0.001,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.GramsPerLiter,	"g/L",	    	UnitGroupIDType.Density,              new UnitConvertFactorClass(1,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.KilogramsPerCubicMeter,	"kg/m³",	UnitGroupIDType.Density,              new UnitConvertFactorClass(1,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.KilogramsPerLiter,"kg/L",    UnitGroupIDType.Density,              new UnitConvertFactorClass(1000,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.MicrogramsPerLiter,"μg/L",    UnitGroupIDType.Density,              new UnitConvertFactorClass(0.000001,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.PoundsPerCubicFoot,"Pound/ft³",   UnitGroupIDType.Density,              new UnitConvertFactorClass(16.0184632652026,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.PoundsPerCubicInch,"Pound/in³",   UnitGroupIDType.Density,              new UnitConvertFactorClass(27679.904710191,UnitIDType.KilogramsPerCubicMeter)),
			new UnitData().Set(UnitIDType.PoundsPerGallon,   "Pound/Gal(US)",  UnitGroupIDType.Density,              new UnitConvertFactorClass(119.826433807159,UnitIDType.KilogramsPerCubicMeter)),

			// Velocity (RPM)
			new UnitData().Set(UnitIDType.RevolutionsPerMinute,	"r/min",  	UnitGroupIDType.RadialVelocity,              new UnitConvertFactorClass(1.0/60.0,UnitIDType.RevolutionsPerSecond)),
			new UnitData().Set(UnitIDType.RevolutionsPerSecond,	"r/s",	    UnitGroupIDType.RadialVelocity,               new UnitConvertFactorClass(1,UnitIDType.RevolutionsPerSecond)),

			// Mass
            new UnitData().Set(UnitIDType.Grams,            "g",	        UnitGroupIDType.Mass,             new UnitConvertFactorClass(1,UnitIDType.Grams)),
			new UnitData().Set(UnitIDType.Kilograms,		"kg",	        UnitGroupIDType.Mass,             new UnitConvertFactorClass(1000,UnitIDType.Grams)),
			new UnitData().Set(UnitIDType.MetricTons,		"Ton",	        UnitGroupIDType.Mass,             new UnitConvertFactorClass(1000000,UnitIDType.Grams)),
			new UnitData().Set(UnitIDType.Pounds,			"lb",	        UnitGroupIDType.Mass,             new UnitConvertFactorClass(453.592292196897,UnitIDType.Grams)),
			
            new UnitData().Set(UnitIDType.pH,				"pH",   "pH",	        UnitGroupIDType.Miscellaneous,             new UnitConvertFactorClass(1,UnitIDType.pH)),
			
			new UnitData().Set(UnitIDType.DORDEREX_NTU,				"NTU",  "NTU"	,        UnitGroupIDType.Miscellaneous,             new UnitConvertFactorClass(1,UnitIDType.DORDEREX_FTU)),
			new UnitData().Set(UnitIDType.DORDEREX_EBC,				"EBC",  "EBC"	,        UnitGroupIDType.Miscellaneous,             new UnitConvertFactorClass(4,UnitIDType.DORDEREX_FTU)),
			
			new UnitData().Set(UnitIDType.DORDEREX_FNU,				"FNU",          "FNU"	,        UnitGroupIDType.Miscellaneous,             new UnitConvertFactorClass(1,UnitIDType.DORDEREX_FTU)),
            new UnitData().Set(UnitIDType.DORDEREX_FTU,				"FTU",          "FTU"	,        UnitGroupIDType.Miscellaneous,             new UnitConvertFactorClass(1,UnitIDType.DORDEREX_FTU)),

            new UnitData().Set(UnitIDType.Bars,				"Bar",	        UnitGroupIDType.Pressure,             new UnitConvertFactorClass(1,UnitIDType.Bars)),

			// Time
			new UnitData().Set(UnitIDType.DORDEREX_Years,		"Year",   	    UnitGroupIDType.Time,             new UnitConvertFactorClass(365.0*(24.0*60*60),UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.DORDEREX_Months,		"Month",   	    UnitGroupIDType.Time,             new UnitConvertFactorClass(31.0*(24*60*60),UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.Days,		        "Day",   	    UnitGroupIDType.Time,             new UnitConvertFactorClass(1.0*(24*60*60),UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.Hours,		    "hour",  	    UnitGroupIDType.Time,             new UnitConvertFactorClass(1.0*(60*60),UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.Minutes,		    "min",   	    UnitGroupIDType.Time,             new UnitConvertFactorClass(1.0*60,UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.Seconds,		    "sec",   	    UnitGroupIDType.Time,             new UnitConvertFactorClass(1,UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.DORDEREX_Milliseconds,   "ms",   	    UnitGroupIDType.Time,             new UnitConvertFactorClass(0.001,UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.DORDEREX_TimeSecSince1970,  "Sec 1970"   ,  "Time",      UnitGroupIDType.Time,             new UnitConvertFactorClass(1,UnitIDType.Seconds)),
			new UnitData().Set(UnitIDType.DORDEREX_TimeSecSince2000,  "Sec 2000" ,    "Time",      UnitGroupIDType.Time,             new UnitConvertFactorClass(1,UnitIDType.Seconds)),

			// Velocity
			new UnitData().Set(UnitIDType.FeetPerMinute,	"ft/min",	UnitGroupIDType.Velocity,                             new UnitConvertFactorClass(0.00507999999999451,UnitIDType.MetersPerSecond)),
			new UnitData().Set(UnitIDType.FeetPerSecond,	"ft/s",		UnitGroupIDType.Velocity,                             new UnitConvertFactorClass(0.304800000001219,UnitIDType.MetersPerSecond)),
			new UnitData().Set(UnitIDType.InchesPerMinute,	"in/min",	UnitGroupIDType.Velocity,                             new UnitConvertFactorClass(0.0254/60.0,UnitIDType.MetersPerSecond)),
			new UnitData().Set(UnitIDType.InchesPerSecond,	"in/s",		UnitGroupIDType.Velocity,                             new UnitConvertFactorClass(0.0254,UnitIDType.MetersPerSecond)),
			new UnitData().Set(UnitIDType.MetersPerHour,	"m/h",		UnitGroupIDType.Velocity,                             new UnitConvertFactorClass(1.0/(60.0*60.0),UnitIDType.MetersPerSecond)),
			new UnitData().Set(UnitIDType.MetersPerSecond,	"m/s",		UnitGroupIDType.Velocity,                             new UnitConvertFactorClass(1,UnitIDType.MetersPerSecond)),
            new UnitData().Set(UnitIDType.DORDEREX_MilliMetersPerSecond,  "DORDEREX_MilliMeters Per Second", "mm/s",		UnitGroupIDType.Velocity,                 new UnitConvertFactorClass(0.001,UnitIDType.MetersPerSecond)),

			// Volume
			new UnitData().Set(UnitIDType.CubicFeet,		"ft³",	    UnitGroupIDType.Volume,                               new UnitConvertFactorClass(0.0283168465920952,UnitIDType.CubicMeters)),
			new UnitData().Set(UnitIDType.CubicInches,		"in³",	    UnitGroupIDType.Volume,                               new UnitConvertFactorClass(1.63870640000001e-05,UnitIDType.CubicMeters)),
			new UnitData().Set(UnitIDType.CubicMeters,		"m³",	    UnitGroupIDType.Volume,                               new UnitConvertFactorClass(1,UnitIDType.CubicMeters)),
            new UnitData().Set(UnitIDType.DORDEREX_CubicMilliMeter,		"Cubic Millimeter","mm³",	    UnitGroupIDType.Volume,               new UnitConvertFactorClass(1e-09, UnitIDType.CubicMeters)),
			new UnitData().Set(UnitIDType.Gallons,		    "Gal(US)",  UnitGroupIDType.Volume,                               new UnitConvertFactorClass(0.00378541178400213,UnitIDType.CubicMeters)),
			new UnitData().Set(UnitIDType.DORDEREX_KiloLiters,	"KiloLiters",    "KL",	    UnitGroupIDType.Volume,               new UnitConvertFactorClass(1, UnitIDType.CubicMeters)),
			new UnitData().Set(UnitIDType.Liters,			"L",	    UnitGroupIDType.Volume,                               new UnitConvertFactorClass(0.001,UnitIDType.CubicMeters)),
			new UnitData().Set(UnitIDType.DORDEREX_Milliliter,	"ml",	UnitGroupIDType.Volume,                                   new UnitConvertFactorClass(0.000001, UnitIDType.CubicMeters)),
            new UnitData().Set(UnitIDType.DORDEREX_MegaLiter,     "Mega Liter","ML",	UnitGroupIDType.Volume,                           new UnitConvertFactorClass(1000.0, UnitIDType.CubicMeters)),
			
			// Volumetric
			new UnitData().Set(UnitIDType.CubicFeetPerHour,		UnitIDTypeFunction.ToTxt(UnitIDType.CubicFeetPerHour),	        "ft³/h",	    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(7.86579071999993e-06,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.CubicFeetPerMinute,	UnitIDTypeFunction.ToTxt(UnitIDType.CubicFeetPerMinute),	    "ft³/min",	    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(0.000471947443223235,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.CubicFeetPerSecond,	UnitIDTypeFunction.ToTxt(UnitIDType.CubicFeetPerSecond),	    "ft³/s",	    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(0.0283168465931936,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.GallonsPerDay,		UnitIDTypeFunction.ToTxt(UnitIDType.GallonsPerDay),	        "gal/day(US)",	UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(4.38126363888889e-08,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.GallonsPerHour,		UnitIDTypeFunction.ToTxt(UnitIDType.GallonsPerHour),	        "gal/h(US)",    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(1.05150327333334e-06,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.GallonsPerMinute,		UnitIDTypeFunction.ToTxt(UnitIDType.GallonsPerMinute),	        "gal/min(US)",	UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(6.30901963999996e-05,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.GallonsPerSecond,		UnitIDTypeFunction.ToTxt(UnitIDType.GallonsPerSecond),	        "gal/s(US)",	UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(0.00378541178400213,UnitIDType.CubicMetersPerSecond)),
			
            new UnitData().Set(UnitIDType.DORDEREX_MegaLitresPerDay,  "ML/day", UnitGroupIDType.Volumetric,             new UnitConvertFactorClass(1000.0/(24.0*3600.0), UnitIDType.CubicMetersPerSecond)),
            
            new UnitData().Set(UnitIDType.CubicMeterPerHour,	    "m³/h",	        UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(1.0/(3600.0),UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.CubicMetersPerDay,	    "m³/day",	    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(1.0/(24.0*3600.0),UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.CubicMetersPerMinute,	    "m³/min",	    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(1.0/(60.0),UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.CubicMetersPerSecond,	    "m³/s",	        UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(1,UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.LitersPerHour,		    "l/h",	        UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(0.001/(3600.0),UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.LitersPerMinute,		    "l/min",	    UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(0.001/(60.0),UnitIDType.CubicMetersPerSecond)),
			new UnitData().Set(UnitIDType.LitersPerSecond,		    "l/s",	        UnitGroupIDType.Volumetric,                     new UnitConvertFactorClass(0.001,UnitIDType.CubicMetersPerSecond)),
        };
		//=============================================================================

		//=============================================================================
		public static UnitIDType UnitNoToUnitID(int unitNo)
		//-----------------------------------------------------------------------------
		{
			// Turns a raw number into a unit ID, first by matching the numeric values of the table
			// rows and then by parsing the number as the enum.
			try
			{
				foreach(UnitData unit in m_UnitData)
				{
					if(unitNo == (int)unit.UnitID)
						return unit.UnitID;
				}
				// Reached only for numbers the table lacks; Enum.Parse of a digit string yields
				// that value cast to UnitIDType even when no member has it, so the result need not
				// be a named unit.
				return (UnitIDType)Enum.Parse(typeof(UnitIDType),unitNo.ToString());
			}
			catch
			{
				// Any exception from the parse gives None.
				return UnitIDType.None;
			}
		}

		//=============================================================================
		public static UnitGroupIDType GroupNoToGroupID(int groupNo)
		//-----------------------------------------------------------------------------
		{
			// Walks every group enum value and returns the one whose number matches; an unknown
			// number gives None.
			try
			{
				foreach(UnitGroupIDType groupID in GetGroupIDTypes())
				{
					if(groupNo == (int)groupID)
						return groupID;
				}
				return UnitGroupIDType.None;
			}
			catch
			{
				// Also reached if GetGroupIDTypes returns null, since iterating a null array
				// throws.
				return UnitGroupIDType.None;
			}
        }

		//=============================================================================
		public static UnitGroupIDType[] GetGroupIDTypes()
		//-----------------------------------------------------------------------------
		{
			try
			{
				List<UnitGroupIDType> list = new List<UnitGroupIDType>();
				// Enum.GetValues lists the members sorted by value, and each is parsed back from
				// its name, so the array holds those values in that order.
				foreach(var g in Enum.GetValues(typeof(UnitGroupIDType)))
					list.Add((UnitGroupIDType)Enum.Parse(typeof(UnitGroupIDType),g.ToString()));
				return list.ToArray();
			}
			catch
			{
				// Null on failure, not an empty array; callers that iterate the result must allow
				// for it.
				return null;
			}
		}

		//=============================================================================
		public static string GroupNoToGroupIDTxt(int groupNo)
		//-----------------------------------------------------------------------------
		{
			try
			{
				// Spaces the camel-case parts of the group name: a number matching MassFlow gives
				// "Mass Flow", and an unknown number gives the text of None.
				return UnitGroupIDTypeFunctions.ToTxt(GroupNoToGroupID(groupNo));
			}
			catch
			{
				// Wraps the number in ?( ) when formatting throws, so group 7 would give ?(7).
				return("?("+groupNo.ToString()+")");
			}
		}

		//=============================================================================
		public static string UnitNoToTxt(int unitNo)
		//-----------------------------------------------------------------------------
		{
			// Returns the symbol for a raw number by scanning the table.
			try
			{
				foreach(UnitData unit in m_UnitData)
				{
					// Rows with an empty symbol, such as None, Special and Dummy, return an empty
					// string here rather than the fallback text.
					if(unitNo == (int)unit.UnitID)
						return unit.UnitTxt;
				}
				// A number with no row comes back in parentheses, so 42 gives (42) when no unit
				// has that value.
				return("("+unitNo.ToString()+")");
			}
			catch
			{
				return("("+unitNo.ToString()+")");
			}
		}

		//=============================================================================
		public static string UnitIDToTxt(UnitIDType unitID)
		//-----------------------------------------------------------------------------
		{
			try
			{
                // Gives the enum member name, not the symbol; a value with no member name prints
                // as its digits.
                return(unitID.ToString());
			}
			catch
			{
                return("?");
			}
        }

		//=============================================================================
		public static string UnitIDInfo(UnitIDType unitID)
		//-----------------------------------------------------------------------------
		{
		    // Fetched outside the try because UnitIDData catches its own errors and returns a
		    // value for any ID; an ID without a row yields the fallback entry, so the result is
		    // "Unknown".
		    UnitData unit = UnitIDData(unitID);
			try
			{
				// The long description: the text given in the table, or, for rows set with only a
				// symbol, the spaced enum name, such as "Kilograms Per Hour" for KilogramsPerHour.
				return unit.InfoTxt;
			}
			catch
			{
				return "Error in Unit info Txt";
			}
		}

		//=============================================================================
		public static string UnitIDTxt(UnitIDType unitID)
		//-----------------------------------------------------------------------------
		{
		    // An ID without a row gets the fallback entry, whose symbol is its number in
		    // parentheses.
		    UnitData unit = UnitIDData(unitID);
            
            try 
            {
                return unit.UnitTxt;
            }
            catch
            {
                return "Error in unit ID Txt";
            }
        }

		//=============================================================================
		public static UnitGroupIDType UnitIDToGroup(UnitIDType unitID)
		//-----------------------------------------------------------------------------
		{
		    // IDs without a row fall into group None through the fallback entry.
		    UnitData unit = UnitIDData(unitID);
            
            try 
            {
                return unit.UnitGroup;
            }
            catch
            {
                return UnitGroupIDType.None;
            }
        }

		//=============================================================================
		public static UnitData UnitIDData(UnitIDType unitID)
		//-----------------------------------------------------------------------------
		{
			// Central lookup used by the text, group and conversion helpers.
			try
			{
				// Returns the first row with a matching ID, so if the table held an ID twice the
				// later row would not be found. Each row's converter maps into the base of its
				// kind: MilliVolts multiplies by 0.001 into Volts, Hours by 3600 into Seconds.
				foreach(UnitData unit in m_UnitData)
				{
					if(unitID == unit.UnitID)
						return unit;
				}
				// Fallback for IDs missing from the table: info "Unknown", the number in
				// parentheses as symbol, group None and a null converter, so passing it to
				// UnitToUnit ends in a null reference exception.
				return new UnitData().Set(unitID,"Unknown","("+(int)unitID+")",UnitGroupIDType.None,null);
			}
			catch 
			{
				// Default struct: ID and group of numeric value 0, with null texts and converter.
				UnitData res = new UnitData();
				
				return res;
			}
		}

		//=============================================================================
		public static UnitData[] UnitDatas()
		//-----------------------------------------------------------------------------
		{
			try
			{
				// Hands out the shared static array itself, not a copy; assigning to one of its
				// elements changes what every later lookup sees.
				return m_UnitData;
			}
			catch
			{
				// A one-element array holding a default entry if that return throws.
				return new UnitData[1];
			}
		}

		//=============================================================================
		public static UnitIDType[] GroupUnitIDs(UnitGroupIDType unitGroup)
		//-----------------------------------------------------------------------------
		{
			// Collects the IDs of one group in table order: Temperature gives DegreesCelsius then
			// DegreesFahrenheit.
			List<UnitIDType> list = new List<UnitIDType>();
            try 
			{
				foreach(UnitData unit in m_UnitData)
				{
					// Rows whose symbol is empty or exactly "----" are left out, so group None
					// gives an empty array, since None, Special and Dummy all have empty symbols.
					if((unitGroup == unit.UnitGroup) && 
                       (!string.IsNullOrEmpty(unit.UnitTxt)) &&
                       (unit.UnitTxt != "----"))
					{
						list.Add(unit.UnitID);
					}
				}
				return list.ToArray();
			}
			catch
			{
				// Null on failure, not an empty array.
				return null;
			}
        }

		//=============================================================================
		public static UnitData[] GroupUnitDatas(UnitGroupIDType unitGroup)
		//-----------------------------------------------------------------------------
		{
			// Same filter and order as GroupUnitIDs, but returns the rows; each element is a
			// struct copy, so changing one leaves the table as it was.
			List<UnitData> list = new List<UnitData>();
            try 
			{
				foreach(UnitData unit in m_UnitData)
				{
					if((unitGroup == unit.UnitGroup) && 
						(!string.IsNullOrEmpty(unit.UnitTxt)) &&
						(unit.UnitTxt != "----"))
					{
						list.Add(unit);
					}
				}
				return list.ToArray();
			}
			catch
			{
				// Null on failure, not an empty array.
				return null;
			}
       }

		//=============================================================================
		public static UnitGroupIDType[] GroupIDs()
		//-----------------------------------------------------------------------------
		{
			// Lists every group the enum defines, parsing each name back to its value; the names
			// come in the order Enum.GetNames gives, which follows the member values. Unlike
			// GetGroupIDTypes, nothing here is caught.
			string[] list = Enum.GetNames(typeof(UnitGroupIDType));

			// Sized to the name count, so each name fills exactly one slot.
			UnitGroupIDType[] array = new UnitGroupIDType[list.Length];

			int cnt = 0;
            foreach(string l in list)
            {
				array[cnt++] = (UnitGroupIDType)Enum.Parse(typeof(UnitGroupIDType),l);
            }

            return array;
        }

		//=============================================================================
		public static UnitIDType[] UnitIDs()
		//-----------------------------------------------------------------------------
		{
			// Every named unit ID, whether or not the table has a row for it; passing one without
			// a row to UnitIDData gives the Unknown fallback.
			string[] list = Enum.GetNames(typeof(UnitIDType));

			UnitIDType[] array = new UnitIDType[list.Length];

			int cnt = 0;
            foreach(string l in list)
            {
				array[cnt++] = (UnitIDType)Enum.Parse(typeof(UnitIDType),l);
            }

            return array;
        }

    }
}
