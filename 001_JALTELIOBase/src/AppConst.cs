/*
 * Supplies the running assembly's name and version and a beta flag that is always false, and hands
 * out the shared logger. SharedCode_Info republishes these internal values as public methods.
 */
using System;
using JALTELIO.Base.Files;

namespace JALTELIO.Base
{
    internal static class AppConst
    {

        internal static ProgramLogCSVFileClass Logger => AppConstCommon.Logger;

        internal static bool IsBeta => false;

        internal static string ProductVersion {
            get
            {
                // Interpolating the version gives its dotted ToString, and a missing version gives
                // an empty string.
                var ver = typeof(AppConst).Assembly.GetName().Version;
                return $"{ver}";
            }
        }

        public static string ProductMainDORDEREXNo()
        {
            return typeof(AppConst).Assembly.GetName().Name ?? "";
        }

    }

    public static class SharedCode_Info
    {
        public static bool IsBeta() => AppConst.IsBeta;

        public static string ProductVersion() => AppConst.ProductVersion;

        public static string ProductMainDORDEREXNo() => AppConst.ProductMainDORDEREXNo();

    }

}
