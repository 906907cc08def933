/*
 * Defines two unit enums whose members carry explicit integer codes: UnitGroupIDType numbers
 * categories of units, and UnitIDType numbers individual units, listed under category comments.
 * The codes are neither in declaration order nor gapless, so a unit is identified by its value
 * alone. Changing a value changes which unit any stored or compared number means.
 */
namespace JALTELIO.Device
{
    /// <summary>
    /// Codes run from 0 to 26 with no gaps and one member each, so any value in that range casts to
    /// a named member.
    /// </summary>
    public enum UnitGroupIDType
    {
        None = 0,
        Gereric = 1,
        Miscellaneous = 2,
        Temperature = 3,
        Pressure = 4,
        Volumetric = 5,
        Velocity = 6,
        Volume = 7,
        Length = 8,
        Time = 9,
        Mass = 10,
        ElectromagneticElectric = 11,
        Electrostatic = 12,
        ElectromagneticResistance = 13,
        Energy = 14,
        Viscosity = 15,
        RadialVelocity = 16,
        MassFlow = 17,
        /// <summary>
        /// NotDefined (18) and None (0) are distinct members, so a check for one misses the other.
        /// </summary>
        NotDefined = 18,
        Voltage = 19,
        Current = 20,
        Resistance = 21,
        Conductance = 22,
        Work = 23,
        Power = 24,
        /// <summary>
        /// Special is 25 here but 253 in UnitIDType. The two enums share names but not numbers, so
        /// casting one to the other by value does not map Special to Special.
        /// </summary>
        Special = 25,
        Density = 26,
    }

    /// <summary>
    /// Codes span 0 to 10003 with gaps; those up to 255 fit in a byte, but 256 to 272 and 10000 to
    /// 10003 do not.
    /// </summary>
    public enum UnitIDType
    {
        // Electric
        MilliVolts = 36,
        /// <summary>
        /// Order within a group is not numeric: MilliVolts is 36 and Volts is 58, while Ohms (37)
        /// and MilliAmperes (39) fall between them.
        /// </summary>
        Volts = 58,
        KOhms = 163,
        Ohms = 37,
        MOhms = 272,
        DORDEREX_Amperes = 263,
        DORDEREX_MicroAmperes = 260,
        MilliAmperes = 39,

        // Energy and power
        Btu = 165,
        DekaTherm = 89,
        FootPoundForce = 126,
        KiloWattHour = 128,
        MegaCalorie = 162,
        MegaJoule = 164,
        NewtonMeter = 69,
        BTUPerHour = 142,
        Horsepower = 129,
        KiloWatt = 127,
        /// <summary>
        /// The group headings are comments only; KilogramsPerSecond takes 73, between GramsPerHour
        /// (72) and KilogramsPerMinute (74) from the density and mass flow list.
        /// </summary>
        KilogramsPerSecond = 73,
        MegaCaloriePerHour = 140,
        MegaJoulePerHour = 141,

        // Generic
        None = 251,
        Special = 253,
        /// <summary>
        /// Dummy, not None, holds 0, so default(UnitIDType) and any unset field equal Dummy; None
        /// is 251.
        /// </summary>
        Dummy = 0,

        // Length
        Centimeters = 48,
        Feet = 44,
        Inches = 47,
        Meters = 45,
        Millimeters = 49,
        /// <summary>
        /// NAP (262) sits in the 256 to 272 band with the DORDEREX_ codes, though its name lacks
        /// that prefix.
        /// </summary>
        NAP = 262,

        // Density and mass flow
        DegreesApi = 104,
        DegreesBaumeHeavy = 102,
        DegreesBaumeLight = 103,
        DegreesTwaddell = 100,
        GramsPerCubicCentimeter = 91,
        GramsPerHour = 72,
        GramsPerLiter = 97,
        GramsPerMilliliter = 95,
        GramsPerMinute = 71,
        GramsPerSecond = 70,
        KilogramsPerCubicMeter = 92,
        KilogramsPerDay = 76,
        KilogramsPerHour = 75,
        KilogramsPerLiter = 96,
        KilogramsPerMinute = 74,
        LongTonsPerDay = 88,
        LongTonsPerHour = 87,
        MetricTonsPerDay = 79,
        MetricTonsPerHour = 78,
        MetricTonsPerMinute = 77,
        MicrogramsPerCubicMeter = 147,
        MicrogramsPerLiter = 146,
        DORDEREX_MilliGramsPerLiter = 247,
        PoundsPerCubicFoot = 94,
        PoundsPerCubicInch = 98,
        PoundsPerDay = 83,
        PoundsPerGallon = 93,
        PoundsPerHour = 82,
        PoundsPerMinute = 81,
        PoundsPerSecond = 80,
        ShortTonsPerCubicYard = 99,
        ShortTonsPerDay = 86,
        ShortTonsPerHour = 85,
        ShortTonsPerMinute = 84,
        /// <summary>
        /// A number with no member, such as 252, still casts to UnitIDType: Enum.IsDefined returns
        /// false and ToString gives "252".
        /// </summary>
        SpecificGravityUnits = 90,

        // Radial velocity
        RevolutionsPerMinute = 119,
        RevolutionsPerSecond = 118,

        // Mass
        Grams = 60,
        Kilograms = 61,
        LongTons = 65,
        MetricTons = 62,
        Ounce = 125,
        Pounds = 63,
        ShortTons = 64,

        // Miscellaneous
        DORDEREX_bps = 269,
        CubicFeetPerPound = 152,
        Degrees = 143,
        DegreesBalling = 107,
        DegreesBrix = 101,
        DORDEREX_EBC = 249,
        FeetInSixteeenths = 151,
        DORDEREX_FNU = 248,
        DORDEREX_FTU = 250,
        Hertz = 38,
        MicroSiemensPerCentimeter = 67,
        MicrolitersPerLiter = 155,
        MicroSiemens = 56,
        MililitersPerLiter = 154,
        MilliSiemensPerCentimeter = 66,
        Newton = 68,
        DORDEREX_NTU = 246,
        PartsPerBillion = 169,
        PartsPerMillion = 139,
        Percent = 57,
        PercentConsistency = 148,
        PercenterExplosionLevel = 161,
        PercentPlato = 160,
        DORDEREX_PercentSat = 265,
        PercentSolidsPerVolume = 106,
        PercentSolidsPerWeight = 105,
        PercentSteamQuality = 150,
        pH = 59,
        picofarads = 153,
        ProofPerMass = 109,
        ProofPerVolume = 108,
        Radian = 144,
        VolumePercent = 149,

        // Pressure
        Atmospheres = 14,
        /// <summary>
        /// Codes 1 to 14 are all pressure units, but so are 145, 237, 238 and 239, so a range test
        /// alone does not find every pressure unit.
        /// </summary>
        Bars = 7,
        FeetOfWaterAt68DegreesF = 3,
        GramsPerSquareCentimeter = 9,
        inchesOfMercuryAt0DegreesC = 2,
        InchesOfWaterAt4DegreesC = 238,
        InchesOfWaterAt60DegreesF = 145,
        InchesOfWaterAt68DegreesF = 1,
        KiloGramsPerSquareCentimeter = 10,
        KiloPascals = 12,
        MegaPascals = 237,
        MilliBars = 8,
        MillimetersOfMercuryAt0DegreesC = 5,
        MillimetersOfWaterAt4DegreesC = 239,
        MillimetersOfWaterAt68DegreesF = 4,
        Pascals = 11,
        PoundsPerSquareInch = 6,
        Torr = 13,

        // Temperature
        DegreesCelsius = 32,
        DegreesFahrenheit = 33,
        DegreesRankine = 34,
        KelvinPressure = 35,

        // Time
        Days = 53,
        Hours = 52,
        DORDEREX_H_M_S_Time = 270,
        DORDEREX_MiliSeconds = 268,
        Minutes = 50,
        Seconds = 51,
        DORDEREX_TimeSecSince1970 = 266,
        DORDEREX_TimeSecSince2000 = 267,
        /// <summary>
        /// Months, Years, Milliseconds and Milliliter use 10000 to 10003, far above every other
        /// code, which ends at 272.
        /// </summary>
        DORDEREX_Months = 10000,
        DORDEREX_Years = 10001,
        /// <summary>
        /// DORDEREX_Milliseconds (10002) is a separate member from DORDEREX_MiliSeconds (268).
        /// Comparing one with the other gives false.
        /// </summary>
        DORDEREX_Milliseconds = 10002,

        // Velocity
        FeetPerMinute = 116,
        FeetPerSecond = 20,
        InchesPerMinute = 115,
        InchesPerSecond = 114,
        MetersPerHour = 120,
        MetersPerSecond = 21,
        DORDEREX_MilliMetersPerSecond = 256,

        // Viscosity
        Centipoise = 55,
        Centistokes = 54,

        // Volume
        DORDEREX_Acre_foot = 264,
        Barrels = 46,
        Bbl = 124,
        Bushels = 110,
        CubicFeet = 112,
        CubicInches = 113,
        CubicMeters = 43,
        DORDEREX_CubicMilliMeter = 257,
        CubicYards = 111,
        Gallons = 40,
        HectoLiters = 236,
        ImperialGallons = 42,
        DORDEREX_KiloLiters = 259,
        Liters = 41,
        DORDEREX_MegaGallons = 258,
        DORDEREX_MegaLiter = 261,
        NormalCubicMeterMKS = 166,
        NormalLiterMKS = 167,
        StandardCubicFeetUS = 168,
        /// <summary>
        /// Milliliter carries 10003 from the 10000 series even though it is listed under volume.
        /// </summary>
        DORDEREX_Milliliter = 10003,

        // Volumetric flow
        BarrelsPerDay = 135,
        BarrelsPerHour = 134,
        BarrelsPerMinute = 133,
        BarrelsPerSecond = 132,
        CubicFeetPerDay = 27,
        CubicFeetPerHour = 130,
        CubicFeetPerMinute = 15,
        CubicFeetPerSecond = 26,
        CubicMeterPerHour = 19,
        CubicMetersPerDay = 29,
        CubicMetersPerMinute = 131,
        CubicMetersPerSecond = 28,
        GallonsPerDay = 235,
        GallonsPerHour = 136,
        GallonsPerMinute = 16,
        GallonsPerSecond = 22,
        ImperialGallonsPerDay = 31,
        ImperialGallonsPerHour = 30,
        ImperialGallonsPerMinute = 18,
        ImperialGallonsPerSecond = 137,
        LitersPerHour = 138,
        LitersPerMinute = 17,
        LitersPerSecond = 24,
        DORDEREX_MegaLitresPerDay = 271,
        MillionGallonsPerDay = 23,
        MillionLitersPerDay = 25,
        NormalCubicMeterPerHourMKSSystem = 121,
        NormalLiterPerHourMKSSystem = 122,
        /// <summary>
        /// Volumetric flow codes are scattered from 15 to 271; the group comment, not the number,
        /// places a unit here.
        /// </summary>
        StdCubicFeetPerMinuteUSSystem = 123,
    }
}
