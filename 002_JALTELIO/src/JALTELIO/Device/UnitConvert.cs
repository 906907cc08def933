/*
 * Provides the converters behind the unit table in UnitClass and the UnitData record that each
 * table row is. A factor converter multiplies into its base unit and divides back out; the
 * alfa-beta converter adds an offset as well. Converting between two units goes through their
 * shared base, using each unit's own converter, and throws when the two bases differ.
 */
using JALTELIO.Base.XML;
using System;
using JALTELIO.Base;
using System.Text.RegularExpressions;

namespace JALTELIO.Device
{
    /// <summary>
    /// 各種単位
    /// </summary>
    public static class UnitGroupIDTypeFunctions
    {
        public static string ToTxt(this UnitGroupIDType type)
        {
            // Inserts a space before each capital that follows a lowercase letter: MassFlow gives
            // "Mass Flow".
            return Regex.Replace(type.ToString(), @"(?<=[a-z])([A-Z])", " $1");
        }
    }
    public class UnitConvertFactorClass : IUnitConvertClass
    {
        /// <summary>
        /// Base units per one of this unit: kilograms use 1000 with base Grams, so 2 kg gives 2000
        /// g.
        /// </summary>
        readonly double m_Factor;
        readonly UnitIDType m_BaseUnitID;
        public UnitConvertFactorClass()
        {
            m_Factor = 0;
            m_BaseUnitID = UnitIDType.None;
        }
        public UnitConvertFactorClass(double factor, UnitIDType baseUnitID)
        {
            m_Factor = factor;
            m_BaseUnitID = baseUnitID;
        }
        public UnitIDType BaseUnitID { get { return m_BaseUnitID; } }
        public virtual double UnitToBase(double value)
        {
            if (m_Factor != 1)
                return value * m_Factor;
            return value;
        }
        public virtual double BaseToUnit(double value)
        {
            if (m_Factor != 1)
                return value / m_Factor;
            return value;
        }
        public virtual double UnitToUnit(double value, UnitIDType input, UnitIDType output)
        {
            return UnitToUnit(value, UnitClass.UnitIDData(input), UnitClass.UnitIDData(output));
        }
        /// <summary>
        /// Uses the converters stored in the two rows, not this instance's factor. Different IDs go
        /// to the base and back: 2000 kg to MetricTons gives 2,000,000 g and then 2; identical IDs
        /// return the value unchanged.
        /// </summary>
        public virtual double UnitToUnit(double value, UnitData input, UnitData output)
        {
            double valueNew = value;
            if (input.UnitID != output.UnitID)
            {
                valueNew = input.Convert.UnitToBase(value);
                valueNew = output.Convert.BaseToUnit(valueNew);
            }
            // The base check runs after converting, so a mismatched pair throws instead of
            // returning the computed value.
            if (input.Convert.BaseUnitID != output.Convert.BaseUnitID)
            {
                throw new Exception("Convert not possible.. Differend base unit input=" + input.Convert.BaseUnitID.ToString() + " Output=" + output.Convert.BaseUnitID.ToString());
            }
            return valueNew;
        }
    }
    public class UnitConvertAlfaBetaClass : IUnitConvertClass
    {
        readonly double m_alfa;
        readonly double m_beta;
        readonly UnitIDType m_BaseUnitID;
        public UnitConvertAlfaBetaClass()
        {
            m_alfa = 0;
            m_beta = 0;
            m_BaseUnitID = UnitIDType.None;
        }
        public UnitConvertAlfaBetaClass(double alfa,double beta, UnitIDType baseUnitID)
        {
            m_alfa = alfa;
            m_beta = beta;
            m_BaseUnitID = baseUnitID;
        }
        public UnitIDType BaseUnitID { get { return m_BaseUnitID; } }
        public virtual double UnitToBase(double value)
        {
            // With alfa 1.8 and beta 32, as in the Fahrenheit row, 212 gives (212 - 32) / 1.8 =
            // 100 in base DegreesCelsius.
            return (value - m_beta) / m_alfa;
        }
        public virtual double BaseToUnit(double value)
        {
            // The inverse: 100 gives 100 * 1.8 + 32 = 212.
            return value * m_alfa + m_beta;
        }
        public virtual double UnitToUnit(double value, UnitIDType input, UnitIDType output)
        {
            return UnitToUnit(value, UnitClass.UnitIDData(input), UnitClass.UnitIDData(output));
        }
        public virtual double UnitToUnit(double value, UnitData input, UnitData output)
        {
            double valueNew = value;
            // Mixing converter kinds works because only the base IDs must match: Fahrenheit to
            // Celsius takes 212 through the alfa-beta converter to 100, and the factor-1 Celsius
            // converter keeps it at 100.
            if (input.UnitID != output.UnitID)
            {
                valueNew = input.Convert.UnitToBase(value);
                valueNew = output.Convert.BaseToUnit(valueNew);
            }
            if (input.Convert.BaseUnitID != output.Convert.BaseUnitID)
            {
                throw new Exception("Convert not possible.. Differend base unit input=" + input.Convert.BaseUnitID.ToString() + " Output=" + output.Convert.BaseUnitID.ToString());
            }
            return valueNew;
        }
    }
    /// <summary>
    /// 単位種類　Types of Unit
    /// </summary>
    public static class UnitIDTypeFunction
    {
        public static string ToTxt(this UnitIDType type)
        {
            return Regex.Replace(type.ToString(), @"(?<=[a-z])([A-Z])", " $1");
        }
    }

    /// <summary>
    /// One table row; as a struct, each lookup hands back a copy.
    /// </summary>
    public struct UnitData
    {
        public UnitIDType UnitID;
        public UnitGroupIDType UnitGroup;
        public IUnitConvertClass Convert;
        public string InfoTxt;
        public string UnitTxt;
        /// <summary>
        /// Writes the fields into this value and returns it, so new UnitData().Set(...) yields a
        /// filled row in one expression.
        /// </summary>
        public UnitData Set(UnitIDType unitIDNew,string infoTxtNew, string unitNew,UnitGroupIDType unitGroupNew, IUnitConvertClass convertNew)
        {
            UnitID = unitIDNew;
            UnitGroup = unitGroupNew;
            Convert = convertNew;
            InfoTxt = infoTxtNew;
            UnitTxt = unitNew;
            return this;
        }
        public UnitData Set(UnitIDType unitIDNew, string unitNew, UnitGroupIDType unitGroupNew, IUnitConvertClass convertNew)
        {
            UnitID = unitIDNew;
            UnitGroup = unitGroupNew;
            Convert = convertNew;
            // The info text comes from the enum name, so CubicMeterPerHour gets "Cubic Meter Per
            // Hour".
            InfoTxt = UnitIDTypeFunction.ToTxt(unitIDNew);
            UnitTxt = unitNew;
            return this;
        }
        public override string ToString()
        {
            // Shows the symbol, which is empty for rows that have none.
            return UnitTxt;
        }
    }
}
