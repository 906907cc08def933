/*
 * Builds the per-user folder paths under the Personal special folder, creates some of them on
 * demand, and lazily creates one shared logger. The per-program folder is named after the running
 * assembly, so each tool using this library gets its own subfolder beside a shared save folder.
 * Folder creation failures are logged, not thrown.
 */
using System;
using System.IO;
using JALTELIO.Base.Files;

namespace JALTELIO.Base
{

    /// <summary>
    /// Logger and user folder paths shared by all tools; every path ends with the directory
    /// separator.
    /// </summary>
    public static class AppConstCommon
    {
        private static ProgramLogCSVFileClass? _Logger;
        public static ProgramLogCSVFileClass Logger {
            get
            {
                // Created on first access and reused on later calls.
                if (_Logger == null) _Logger = new ProgramLogCSVFileClass(null, null);
                return _Logger; }
        }

        public static string ProgramsUserFolderRootPath()
        {
            // Path.Combine keeps the separator appended here, so callers can add file names
            // directly.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DORDEREX Automation" + Path.DirectorySeparatorChar);
        }

        public static string ProgramUserFolderRootPath()
        {
            return Path.Combine(ProgramsUserFolderRootPath(), AppConst.ProductMainDORDEREXNo() + Path.DirectorySeparatorChar);
        }

        public static string UserFileSavePath()
        {
            return Path.Combine(ProgramsUserFolderRootPath(), "- UserFileSave" + Path.DirectorySeparatorChar);
        }

        public static string UserFileSettingsPath()
        {
            return Path.Combine(ProgramUserFolderRootPath(), "UserSettings" + Path.DirectorySeparatorChar);
        }

        public static void CreateStandardUserFolders()
        {
            try
            {
                // CreateDirectory also creates missing parents, so the root folder appears with
                // the save folder. The UserSettings folder is not created here.
                if (false == Directory.Exists(UserFileSavePath())) Directory.CreateDirectory(UserFileSavePath());
                if (false == Directory.Exists(ProgramUserFolderRootPath())) Directory.CreateDirectory(ProgramUserFolderRootPath());
            }
            catch (Exception ex)
            {
                Logger.AddToProgramLogFile(true, $"Error creating default user folders ", ex.Message);
            }
        }

    }


}
