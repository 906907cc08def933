using System;
using System.Linq;

namespace JALTELIO.Base.XML
{
    /// <summary>
    /// Inmterface for a XML file data connected to a file path
    /// </summary>
    public interface IXmlFileData
    {
        /// <summary>
        /// The connected file path
        /// </summary>
        String FilePath { get; set; }
        /// <summary>
        /// The connected file directory path
        /// </summary>
        String FileDir { get; set; }
        /// <summary>
        /// The connected filename with the extention (and without directory path)
        /// </summary>
        String FileName { get; set; }
        /// <summary>
        /// The connected filename without the extention (and without directory path)
        /// </summary>
        String FilePrefix { get; set; }

        /// <summary>
        /// Do a new read from the file path
        /// </summary>
        /// <returns>true on Error</returns>
        bool Refresh();

        /// <summary>
        /// Do a save to the file path
        /// </summary>
        /// <returns></returns>
        bool Save();
    }
}
