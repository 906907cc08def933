/*
 * Reports facts about the assembly that holds AppConst and hands out the shared logger. The
 * internal AppConst properties read the assembly name and version again on every call, and the
 * public MagFluxAPI_Info methods only pass those results through, so both classes give the same
 * answers.
 */
using System.Reflection;
using JALTELIO.Base.Files;
using JALTELIO.Base;

namespace JALTELIO.Base
{
    /// <summary>
    /// Contains app constants.
    /// </summary>
    internal static class AppConst
    {
        //-------------------------------------------------------------
        // Logging
        //-------------------------------------------------------------
        internal static ProgramLogCSVFileClass Logger
        {
            get
            {
                return AppConstCommon.Logger;
            }
        }
        internal static bool IsBeta
        {
            get
            {
                // Fixed at false; no input changes it.
                return false;
            }
        }
        internal static string ProductVersion
        {
            get
            {
                var version = typeof(AppConst).Assembly.GetName().Version;
                return $"{version}";
            }
        }

        internal static string ProductMainDORDEREXNo()
        {
            return typeof(AppConst).Assembly.GetName().Name ?? "";
        }
    }

    /// <summary>
    /// Contains app constants.
    /// </summary>
    public static class MagFluxAPI_Info
    {
        public static bool IsBeta()
        {
            return AppConst.IsBeta;
        }

        public static string ProductVersion()
        {
            return AppConst.ProductVersion;
        }

        public static string ProductMainDORDEREXNo()
        {
            return AppConst.ProductMainDORDEREXNo();
        }
    }
}
