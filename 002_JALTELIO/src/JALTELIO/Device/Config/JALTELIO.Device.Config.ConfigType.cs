/*
 * Names the ways a parameter can be read; seven of the kinds pair a plain member with a MinMax
 * member.
 */
namespace JALTELIO.Device.Config
{
    /// <summary>
    /// Beskriver hvordan man læser en parameter
    /// </summary>
    public enum ConfigurationType
    {
        /// <summary>
        /// Members after None take 1 to 21 in order of declaration, so inserting one shifts every
        /// later number. None is 0 and the default.
        /// </summary>
        None = 0,
        //
        ViewType,           // DATABASE.E_DEVICEINFO_VIEWTYPE   classname
        ViewTypeDORDEREX,        // DATABASE.E_DEVICEINFO_VIEWTYPE   classname
        //
        Function,           // DATABASE.E_DEVICEINFO_FUNCTION
        FunctionMinMax,     // DATABASE.E_DEVICEINFO_FUNCTION
        //
        FunctionDORDEREX,           // DATABASE.E_DEVICEINFO_FUNCTION
        FunctionDORDEREXMinMax,     // DATABASE.E_DEVICEINFO_FUNCTION
        //
        ConfigCom,
        ConfigComMinMax,
        //
        ConfigMJKIDs,
        ConfigMJKIDsMinMax,
        //
        ConfigDORDEREX,
        ConfigDORDEREXMinMax,
        //
        ConfigDORDEREXCal,
        ConfigDORDEREXCalMinMax,
        //
        ConfigUser,
        ConfigUserMinMax,
        //
        LogData,
        LogDataRW,
        //
        LogTimeInterval,
        //
        LogTimestampNewestFirst,
        LogTimestampOldestFirst,
    }
}
