using System;
using System.Linq;
using System.Xml.Linq;

namespace JALTELIO.Base.XML
{
    /// <summary>
    /// Class to convert a data class to and from a xml elements
    /// </summary>
    public interface IXmlClassConvert
    {
        /// <summary>
        /// Makes a fresh instance, so code that holds only the interface can create objects to load
        /// into.
        /// </summary>
        IXmlClassConvert New();

        /// <summary>
        /// The max expected version 
        /// </summary>
        int VersionNew { get; }
        /// <summary>
        /// The version of the formation
        /// </summary>
        int Version { get; set; }
        /// <summary>
        /// The time of the formation UTC
        /// </summary>
        DateTime TimeUTC { get; set; }

        /// <summary>
        /// Convert this object to a XML element
        /// </summary>
        /// <returns></returns>
        XElement ConvertToXml();
        /// <summary>
        /// Restore from xml - do nut fail
        /// </summary>
        /// <param name="element"></param>
        /// <returns>true if error</returns>
        bool ConvertFromXml(XElement element);
    }
}
