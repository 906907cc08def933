/*
 * Holds a timestamped log entry and builds the error texts that the library's catch blocks put
 * into rethrown exceptions. LogMessage fixes its time, one-line header and multi-line info at
 * construction and prints them with the time in local form. LogMessageTool flattens an exception's
 * message chain and prefixes class and function names, e.g. "Error in class X and func. Y"
 * followed by a "Message = " line.
 */
using System;

#nullable enable

namespace JALTELIO.Base
{
    public class LogMessage
    {
        public DateTime Time { get; private set; }

        public string Header { get; private set; }

        public string Info { get; private set; }

        public LogMessage(DateTime time, string headerSingleLine, string infoMultibleLines)
        {
            Time = time;
            Header = headerSingleLine;
            Info = infoMultibleLines;
        }

        public override string ToString()
        {
            // Info follows a newline and a space, and UTC times are shown as local time by
            // ToLocalDateTimeString.
            return $"{Time.ToLocalDateTimeString()} {Header}\n {Info}";
        }

    }

    public static class LogMessageTool
    {

        public static string TypeName<T>(this T obj)
        {
            // A null value gives the declared type's name, otherwise the runtime type's name, so
            // an object held in a variable typed object still reports its own class.
            return obj is null ? typeof(T).Name : obj.GetType().Name;
        }

        public static string ToMessageText(this Exception? ex)
        {
            if (ex != null)
            {
                string message = "";
                string innerMessage = "";
                // Walks inner exceptions recursively, outer message first. Outer "A" with inner
                // "B" gives "A", a newline, then "B"; empty messages are skipped without leaving
                // blank lines.
                if (ex.InnerException != null) innerMessage = ToMessageText(ex.InnerException);
                if ((ex.Message != null) && !string.IsNullOrEmpty(ex.Message)) message = ex.Message;
                if (!string.IsNullOrEmpty(innerMessage)) message += (!string.IsNullOrEmpty(message) ? System.Environment.NewLine : "") + innerMessage;
                return message;
            }
            return "";
        }

        public static string ToFuncText(bool isError, string className, string functionName) => (isError ? "Error in class " : "Class ") + $"{className} and func. {functionName}";

        public static string ToInitText(bool isError, string className) => (isError ? "Error in init of " : "Init of ") + $"{className}";

        public static string ToInitText(bool isError, string className, string dataInfo)
        {
            // The data info is folded into the class name, giving e.g. "Init of X info = Y".
            return ToInitText(isError, className + " info = " + dataInfo);
        }

        public static string ToFuncErrorText(this Exception? ex, string className, string functionName)
        {
            // With a null exception only the function name follows the class name, and no "Message
            // =" line is added.
            return ToFuncText(true, className, functionName + ((ex == null) ? "" : System.Environment.NewLine + "Message = " + ToMessageText(ex)));
        }

        public static string ToFuncErrorText(this Exception? ex, string className, string functionName, string dataInfo)
        {
            return ToFuncText(true, className, functionName + System.Environment.NewLine + dataInfo + ((ex == null) ? "" : System.Environment.NewLine + "Message = " + ToMessageText(ex)));
        }

        public static string ToFuncErrorText(string className, string functionName, string dataInfo)
        {
            return ToFuncText(true, className, functionName + System.Environment.NewLine + dataInfo);
        }

        public static string ToFuncErrorText(string className, string functionName)
        {
            return ToFuncText(true, className, functionName);
        }

        public static string ToInitErrorText(this Exception? ex, string className) => ToInitText(true, className + ((ex == null) ? "" : System.Environment.NewLine + "Message = " + ToMessageText(ex)));
    }

}
