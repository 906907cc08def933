namespace JALTELIO.Device
{
    /// <summary>
    /// Converts values between a base unit and other units
    /// </summary>
    public interface IUnitConvertClass
    {
        /// <summary>
        /// BaseToUnit converts from this unit and UnitToBase converts back to it.
        /// </summary>
        UnitIDType BaseUnitID { get; }
        double BaseToUnit(double value);
        double UnitToBase(double value);
        double UnitToUnit(double value, UnitData input, UnitData output);
        double UnitToUnit(double value, UnitIDType input, UnitIDType output);
    }
}
