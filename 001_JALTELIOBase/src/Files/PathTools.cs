using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace JALTELIO.Base.Files
{
    /// <summary>
    /// Static helpers for shortening, combining and creating Windows folder paths; shortening and
    /// combining split on backslashes only.
    /// </summary>
    public class PathTools
    {
        /// <summary>
        /// Shorten a directory path longer than 40 chars by keeping its end and prefixing it with "..."
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="trunkLength"></param>
        /// <returns></returns>
        public static string FilePathStartTrunk(string dirPath, int trunkLength)
        {
            try
            {
                // Paths of 40 chars or less, null or empty are returned unchanged; trunkLength is
                // not read, the limit is always 40.
                if (!string.IsNullOrEmpty(dirPath) && dirPath.Length > 40)
                {
                    var dirMap = dirPath.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    if (dirMap.Length > 0)
                    {
                        dirPath = "";
                        // Rebuilds from the last segment backwards, so the kept part is the end of
                        // the path. Example: a 60 char path keeps trailing folders until the
                        // result first passes 40 chars, then "...\" goes in front.
                        foreach (var item in dirMap.Reverse())
                        {
                            dirPath = PathTools.CombineDirAndFileSubPath(item, dirPath);
                            if (dirPath.Length > 40)
                            {
                                // The segment that crossed 40 is kept, so the result can be longer
                                // than 40 plus the prefix.
                                dirPath = PathTools.CombineDirAndFileSubPath("...", dirPath);
                                break;
                            }
                        }
                    }
                }
                return dirPath;
            }
            catch (Exception ex)
            {
                AppConst.Logger.AddFuncLog(true, nameof(PathTools), nameof(PathTools.FilePathStartTrunk) + "()", ex);
            }
            // "?" is returned only after an exception has been logged.
            return "?";
        }
        /// <summary>
        /// Create a directory path if it does not exist
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns>False if ok or no change</returns>
        public static bool CreateDirPath(string dirPath)
        {
            // Returns true only on failure; an existing folder and a newly created one both return
            // false.
            try
            {
                if (Directory.Exists(dirPath))
                {
                    return false;
                }
                Directory.CreateDirectory(dirPath);
                return false;
            }
            catch
            { return true; }
        }

        /// <summary>
        /// Create a directory path based on thegiven file path
        /// </summary>
        /// <param name="pathForFile">The file path</param>
        /// <returns>False if ok</returns>
        public static bool CreateDirPathForFile(string pathForFile)
        {
            try
            {
                // A path with no directory separator throws in GetDirPath and is reported here as
                // failure.
                return PathTools.CreateDirPath(GetDirPath(pathForFile));
            }
            catch { return true; }
        }

        /// <summary>
        /// Combine a directory path and a file sub path
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="subFilePath"></param>
        /// <returns></returns>
        public static string CombineDirAndFileSubPath(string dirPath, string subFilePath)
        {
            // Drops one trailing backslash after trimming, so Path.Combine does not see a doubled
            // separator.
            dirPath = dirPath.Trim().EndsWith("\\") ? dirPath.Trim().Remove(dirPath.Trim().LastIndexOf("\\")) : dirPath.Trim();
            return Path.Combine(dirPath, subFilePath.Trim());
        }

        /// <summary>
        /// Get path without filename
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string GetDirPath(string filePath)
        {
            // Cuts at the last directory separator (a backslash on Windows), so a path without one
            // throws. The index comes from the trimmed text but the cut is on the untrimmed text, so
            // leading spaces move the cut point.
            return filePath.Remove(filePath.Trim().LastIndexOf(Path.DirectorySeparatorChar));
        }
    }

}
