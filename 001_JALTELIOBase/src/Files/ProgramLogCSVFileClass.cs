using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;


namespace JALTELIO.Base.Files
{
    /// <summary>
    /// Write a log file for software receipe file read/write and error messages
    /// </summary>
    public class ProgramLogCSVFileClass
    {
        /// <summary>
        /// Default target of every overload that takes no explicit path.
        /// </summary>
        public String StdLogFilePath;
        public bool DoTimeStamp;
        public int LogCountErrors { get { return _LogCountErrors; } }
        public int LogCountTotal { get { return _LogCountTotal; } }

        public event EventHandler OnErrorIsAdded;

        /// <summary>
        /// Both counters start at 0, so the first logged entry brings them to 1.
        /// </summary>
        private int _LogCountErrors = 0;
        private int _LogCountTotal = 0;
        /// <summary>
        /// In-memory history for GetLatestLogs, holding at most 100 entries.
        /// </summary>
        private Queue<LogMessage> _LogQueue = new Queue<LogMessage>();

        /// <summary>
        /// Create a log file for error messages for this application
        /// </summary>
        /// <param name="stdLogFolderPath"></param>
        /// <param name="filename"></param>
        public ProgramLogCSVFileClass(string stdLogFolderPath = null, string filename = null)
        {

            // The default file name is built from the product number and version, so each version
            // writes its own log.
            if (String.IsNullOrEmpty(filename))
            {
                filename = AppConst.ProductMainDORDEREXNo() + "_" + AppConst.ProductVersion + "_program_log";
            }

            if (!String.IsNullOrEmpty(stdLogFolderPath))
            {
                if (!Directory.Exists(stdLogFolderPath))
                {
                    PathTools.CreateDirPath(stdLogFolderPath);
                }

                this.StdLogFilePath = Path.Combine(stdLogFolderPath, filename + ".txt");
            }
            else
            {
                this.StdLogFilePath = Path.Combine(AppConstCommon.ProgramUserFolderRootPath(), filename + ".txt");
            }
        }


        /// <summary>
        /// Get the method, where this function is called from
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] //For not Release Mode
        public string GetCurrentMethod(string inclMsg = null)
        {
            // Frame 1 is the caller; NoInlining keeps this method as frame 0 so the caller's name
            // is the one read.
            string method = (new StackTrace()).GetFrame(1).GetMethod().Name + "()";
            if (!String.IsNullOrEmpty(inclMsg))
            {
                method += " -> " + inclMsg;
            }
            return method;
        }

        /// <summary>
        /// Get the method, where this function is called from
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)] //For not Release Mode
        public static string GetCurrentStaticMethod(string inclMsg = null)
        {
            string method = (new StackTrace()).GetFrame(1).GetMethod().Name + "()";
            if (!String.IsNullOrEmpty(inclMsg))
            {
                method += " -> " + inclMsg;
            }
            return method;
        }

        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="nameSingleLine"></param>
        /// <param name="infoMultibleLines"></param>
        public void AddToLogFile(bool isError, String nameSingleLine, String infoMultibleLines)
        {
            this.AddToLogFile(isError, this.StdLogFilePath, nameSingleLine, infoMultibleLines);
        }

        /// <summary>
        /// Restart Log
        /// </summary>
        public void RestartLog()
        {
            _LogQueue.Clear();
        }

        public List<LogMessage> GetLatestLogs(DateTime? from = null)
        {
            // With no start time, only entries from the last minute are returned.
            if (!from.HasValue)
            {
                from = DateTime.Now.AddMinutes(-1);
            }

            if (_LogQueue.Count <= 0) { return new List<LogMessage>(); }

            return _LogQueue.Where(log => log.Time >= from.Value).OrderBy(x => x.Time).ToList();
        }
        private void AddLog(LogMessage msg)
        {
            _LogQueue.Enqueue(msg);
            // When the queue passes 100 entries, the oldest 10 go at once, so the size stays
            // between 91 and 101.
            if (_LogQueue.Count > 100)
            {
                int counter = 10;
                while (counter-- > 0)
                {
                    _LogQueue.Dequeue();
                }
            }
        }

        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="nameSingleLine"></param>
        /// <param name="infoMultibleLines"></param>
        public void AddToLogFile(bool isError, String LogFilePath, String nameSingleLine, String infoMultibleLines)
        {
            try
            {
                if (isError)
                {
                    // The counter rises and the event fires before the file write, so both happen
                    // even if writing fails.
                    ++_LogCountErrors;
                    try
                    {
                        if (OnErrorIsAdded != null)
                        {
                            // Handlers get null sender and args, and their exceptions are
                            // swallowed so logging goes on.
                            OnErrorIsAdded(null, null);
                        }
                    }
                    catch { }
                }
                ++_LogCountTotal;

                if ((File.Exists(LogFilePath)))
                {
                    FileInfo fi = new FileInfo(LogFilePath);
                    // The file is deleted, not rotated, once it passes 1,000,000 bytes with
                    // timestamps on or 10,000 bytes without; the next write starts a new file.
                    if (fi.Length > (this.DoTimeStamp ? 1000000 : 10000))
                    {
                        fi.Delete();
                    }
                }
                else
                {
                    // The folder is only created when the file is missing, so the append below has
                    // a folder to write into.
                    PathTools.CreateDirPathForFile(LogFilePath);
                }
                DateTime now = DateTime.Now;

                // Each entry is a header line with the name and local time between "¤¤¤" markers,
                // then the body text.
                File.AppendAllText(LogFilePath,
                               "¤¤¤ " + nameSingleLine.Trim() + " " + "\"" + now.ToString() + "\"" + " ¤¤¤ " + Environment.NewLine +
                               infoMultibleLines + Environment.NewLine);

                AddLog(new LogMessage(now, nameSingleLine.Trim(), infoMultibleLines));

            }
            catch (Exception e)
            {
                // Every failure, including a null name, is swallowed so logging never throws to
                // the caller.
                LogMessageTool.ToMessageText(e);
                /* Unused */
            }
        }


        /// <summary>
        /// Writes only when DoTimeStamp is set or forceLog is true; the name gets the time to the
        /// millisecond appended.
        /// </summary>
        public void AddToTimestampLog(object processObj, string desc, bool forceLog = false)
        {
            try
            {
                if (DoTimeStamp || forceLog)
                {
                    this.AddToLogFile(false, this.StdLogFilePath, processObj.ToString()
                                            + DateTime.Now.ToString(" [HH:mm:ss fff]")
                                            , desc);
                }
            }
            catch { }
        }

        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="nameSingleLine"></param>
        /// <param name="infoMultibleLines"></param>
        public void AddToProgramLogFile(bool isError, String nameSingleLine, String infoMultibleLines)
        {
            this.AddToLogFile(isError, this.StdLogFilePath, nameSingleLine, infoMultibleLines);
        }

        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="className"></param>
        /// <param name="functionName"> nameof(tempMethod.Method)</param>
        /// <param name="dataInfo"></param>
        /// <param name="ex"></param>
        public void ToLog(Exception ex, bool isError, string className, string functionName = null, string dataInfo = null)
        {
            // The data text and the exception text are joined by a newline only when both are
            // present.
            this.AddToProgramLogFile(isError, LogMessageTool.ToFuncText(isError, className, functionName),
                ((String.IsNullOrEmpty(dataInfo) ? "" : dataInfo + (ex != null ? Environment.NewLine : "")) + (ex != null ? LogMessageTool.ToMessageText(ex) : "")));
        }
        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="className"></param>
        /// <param name="functionName"> nameof(tempMethod.Method)</param>
        /// <param name="dataInfo"></param>
        /// <param name="ex"></param>
        public void AddFuncLog(bool isError, string className, string functionName, string dataInfo, Exception ex)
        {
            this.ToLog(ex, isError, className, functionName, dataInfo);
        }


        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="className"></param>
        /// <param name="functionName"> nameof(tempMethod.Method)</param>
        /// <param name="ex"></param>
        public void AddFuncLog(bool isError, string className, string functionName, Exception ex)
        {
            this.AddFuncLog(isError, className, functionName, null, ex);
        }
        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="className"></param>
        /// <param name="functionName"> nameof(tempMethod.Method)</param>
        /// <param name="dataInfo"></param>
        public void AddFuncLog(bool isError, string className, string functionName, string dataInfo)
        {
            this.AddFuncLog(isError, className, functionName, dataInfo, null);
        }

        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="className"></param>
        /// <param name="ex"></param>
        public void AddClassInitLog(bool isError, string className, Exception ex)
        {
            this.AddToProgramLogFile(isError, LogMessageTool.ToInitText(isError, className),
                (ex != null ? LogMessageTool.ToMessageText(ex) : ""));
        }
        /// <summary>
        /// Add tot the log file
        /// </summary>
        /// <param name="isError"></param>
        /// <param name="className"></param>
        /// <param name="dataInfo"></param>
        /// <param name="ex"></param>
        public void AddClassInitLog(bool isError, string className, string dataInfo, Exception ex)
        {
            this.AddToProgramLogFile(isError, LogMessageTool.ToInitText(isError, className, dataInfo),
                (ex != null ? LogMessageTool.ToMessageText(ex) : ""));
        }

        public void OpenProgramLogFile()
        {
            this.OpenLogFile(StdLogFilePath);
        }

        /// <summary>
        /// Open the Log file
        /// </summary>
        public void OpenLogFile(String LogFilePath)
        {
            try
            {
                System.Diagnostics.Process.Start(new ProcessStartInfo(LogFilePath) { UseShellExecute = true });
            }
            catch (Exception e)
            {
                // Unlike the write methods, this rethrows, wrapping the original exception.
                throw new Exception("Error Open Log " + Environment.NewLine + LogMessageTool.ToMessageText(e), e);
            }
        }
    }
}
