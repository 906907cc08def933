/*
 * Holds the settings for one serial port connection: port number, baud rate, data bits, handshake,
 * stop bits, parity, RTS/DTR start levels and a wake-up flag. Each setting has a typed property,
 * and most also have a text or int view; text setters fall back to a default when parsing throws.
 * ConvertToXml writes every setting as an attribute of one element. ConvertFromXml first resets to
 * the parameterless constructor's defaults and then applies each attribute it recognizes. Restore
 * and Copy move all fields between instances, and the static helpers list the selectable values as
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Xml;
using System.Xml.Linq;
using JALTELIO.Base.XML;

namespace JALTELIO.Base.Config
{
    /// <summary>
    /// Class for the setting for a a serial port connection.
    /// </summary>
    public class SerialPortSettingClass : IXmlClassConvert
    {
        #region XMLTags
        /// <summary>
        /// Each member's ToString becomes an XML element or attribute name, so renaming a member
        /// changes the stored format and stops existing XML from being read.
        /// </summary>
        private enum XmlTag
        {
            SerialPortSettings,
            Version,      // Hidden int, Version of the Active Files settings
            Time,       //Hidden DateTime, Time for settings

            Port,
            BaudRate,
            DataBit,
            Handshake,
            StopBit,
            Parity,


            RtsStartLevel,
            DtrStartLevel,
            WakeUpHandshakeOnOpen
        }
        #endregion

        #region Enumerations
        /// <summary>
        /// Member values equal the actual numbers, so the int casts in the text and value
        /// properties yield "7" or "8", not the member names.
        /// </summary>
        public enum Databits { _7 = 7, _8 = 8 }
        public enum Baudrates
        {
            _300 = 300,
            _600 = 600,
            _1200 = 1200,
            _2400 = 2400,
            _4800 = 4800,
            _9600 = 9600,
            _14400 = 14400,
            _19200 = 19200,
            _28800 = 28800,
            _33600 = 33600,
            _38400 = 38400,
            _57600 = 57600,
            _115200 = 115200
        }
        public enum StopBits { None = 0, One = 1, Two = 2 }
        public enum Handshakes { None = 0, RequestToSend = 2 }
        #endregion

        #region Members & Properties

        private Baudrates _BaudRate;
        private Databits _DataBit;
        private Handshakes _Handshake;
        private StopBits _StopBit;
        private Parity _Parity;
        private int _Port;

        /// <summary>
        /// Both start levels get the same constructor argument but are copied and serialized
        /// separately.
        /// </summary>
        public bool RtsStartLevel;
        public bool DtrStartLevel;

        public bool WakeUpHandshakeOnOpen;
        #endregion
        #region Constructors
        /// <summary>
        /// Stamps Version with VersionNew and TimeUTC with the current UTC time, so every new
        /// instance, including the defaults used by Copy and ConvertFromXml, carries a fresh time.
        /// </summary>
        public SerialPortSettingClass(Baudrates baudRate, Databits dataBit, Handshakes handshake, StopBits stopBit, Parity parity, int port, bool HandshakeStartLevel, bool wakeUpHandshakeOnOpen)
        {
            this.Version = VersionNew;
            this.TimeUTC = DateTime.Now.ToUniversalTime();
            _BaudRate = baudRate;
            _DataBit = dataBit;
            _Handshake = handshake;
            _StopBit = stopBit;
            _Parity = parity;
            _Port = port;
            this.RtsStartLevel = HandshakeStartLevel;
            this.DtrStartLevel = HandshakeStartLevel;
            this.WakeUpHandshakeOnOpen = wakeUpHandshakeOnOpen;
        }
        public SerialPortSettingClass(Baudrates baudRate, Databits dataBit, Handshakes handshake, StopBits stopBit, Parity parity, int port, bool HandshakeStartLevel)
            : this(baudRate, dataBit, handshake, stopBit, parity, port, HandshakeStartLevel, false)
        {
        }
        /// <summary>
        /// Defaults are COM1, 9600 baud, 8 data bits, no parity, one stop bit, no handshake, start
        /// levels true and no wake-up. ConvertFromXml uses these as the values for attributes that
        /// are absent.
        /// </summary>
        public SerialPortSettingClass()
            : this(Baudrates._9600, Databits._8, Handshakes.None, StopBits.One, Parity.None, 1, true, false)
        {
        }
        #endregion

        #region Public Methids
        /// <summary>
        /// Restore the settings sent as parameter
        /// </summary>
        /// <param name="settings"></param>
        public void Restore(SerialPortSettingClass settings)
        {
            // Copies every field, including Version and TimeUTC, so afterwards this instance
            // matches settings exactly.
            this.Version = settings.Version;
            this.TimeUTC = settings.TimeUTC;
            Port = settings.Port;
            BaudRate = settings.BaudRate;
            DataBit = settings.DataBit;
            Handshake = settings.Handshake;
            StopBit = settings.StopBit;
            Parity = settings.Parity;

            RtsStartLevel = settings.RtsStartLevel;
            DtrStartLevel = settings.DtrStartLevel;
            this.WakeUpHandshakeOnOpen = settings.WakeUpHandshakeOnOpen;
        }

        /// <summary>
        /// Every field is a value type, so the returned instance shares no state with this one.
        /// </summary>
        public SerialPortSettingClass Copy()
        {
            return this.Copy(new SerialPortSettingClass());
        }
        /// <summary>
        /// Overwrites all fields of the given target and returns that same object.
        /// </summary>
        public SerialPortSettingClass Copy(SerialPortSettingClass to)
        {
            to.Version = this.Version;
            to.TimeUTC = this.TimeUTC;
            to.Port = this.Port;
            to.BaudRate = this.BaudRate;
            to.DataBit = this.DataBit;
            to.Handshake = this.Handshake;
            to.StopBit = this.StopBit;
            to.Parity = this.Parity;

            to.RtsStartLevel = RtsStartLevel;
            to.DtrStartLevel = DtrStartLevel;
            to.WakeUpHandshakeOnOpen = this.WakeUpHandshakeOnOpen;
            return to;
        }

        /// <summary>
        /// This description will appear in the Settings of a device
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For the defaults this gives "COM1, BaudRate = 9600, StopBits = One, DataBits = 8,
            // Parity = None, Handshake = None, Do wake up = False".
            return this.PortAsTxt +
                            ", BaudRate = " + this.BaudRateAsTxt +
                            ", StopBits = " + this.StopBitAsTxt +
                            ", DataBits = " + this.DataBitAsTxt +
                            ", Parity = " + this.ParityAsTxt +
                            ", Handshake = " + this.HandshakeAsTxt +
                            ", Do wake up = " + this.WakeUpHandshakeOnOpenAsTxt;

        }
        #endregion

        #region Private Methids
        /// <summary>
        /// Linear search with ordinal string equality. It returns the index of the first match, or
        /// -1 when there is no match or the array is empty.
        /// </summary>
        private int IsInStringArray(String findtString, String[] arrayString)
        {
            int counter = 0;

            foreach (String iS in arrayString)
            {
                if (iS == findtString)
                {
                    return counter;
                }
                counter++;
            }
            return -1;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The getter always prefixes "COM". The setter takes the text after the last 'M'.
        /// </summary>
        public String PortAsTxt
        {
            get
            {
                return "COM" + _Port.ToString();
            }
            set
            {
                try
                {
                    // "COM12" gives 12. "12" has no 'M', so the index is -1 + 1 = 0 and the whole
                    // text parses to 12. Null or non-numeric text, such as "COMx", throws and sets
                    // port 1.
                    _Port = Convert.ToInt32(value.Substring(value.LastIndexOf('M') + 1));
                }
                catch { _Port = 1; }
            }
        }

        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        /// <summary>
        /// The getter returns the number ("9600"), not the member name ("_9600"). Enum.Parse
        /// accepts either form. A number that is not a member, such as "1234", is stored as an
        /// undefined value instead of falling back; only non-numeric or unknown-name text falls
        /// back to 9600.
        /// </summary>
        public String BaudRateAsTxt
        {
            get
            {
                return ((int)_BaudRate).ToString();
            }
            set
            {
                try
                {
                    _BaudRate = (Baudrates)Enum.Parse(typeof(Baudrates), value);
                }
                catch { _BaudRate = Baudrates._9600; }
            }
        }
        public Baudrates BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }
        /// <summary>
        /// The setter goes through BaudRateAsTxt, so an int gets the same parsing and fallback.
        /// </summary>
        public int BaudRateAsValue
        {
            get
            {
                return (int)_BaudRate;
            }
            set
            {
                this.BaudRateAsTxt = value.ToString();
            }

        }

        public String DataBitAsTxt
        {
            get
            {
                return ((int)_DataBit).ToString();
            }
            set
            {
                try
                {
                    _DataBit = (Databits)Enum.Parse(typeof(Databits), value);
                }
                catch { _DataBit = Databits._8; }
            }
        }
        public Databits DataBit
        {
            get { return _DataBit; }
            set { _DataBit = value; }
        }
        /// <summary>
        /// Like the text setter, an undefined number such as 9 is stored as is. Only a parse
        /// exception selects 8.
        /// </summary>
        public int DataBitAsValue
        {
            get
            {
                return (int)_DataBit;
            }
            set
            {
                try
                {
                    _DataBit = (Databits)Enum.Parse(typeof(Databits), value.ToString());
                }
                catch { _DataBit = Databits._8; }
            }
        }
        /// <summary>
        /// Handshake, stop bits and parity are written as member names ("RequestToSend"). Baud rate
        /// and data bits are written as numbers.
        /// </summary>
        public String HandshakeAsTxt
        {
            get
            {
                return _Handshake.ToString();
            }
            set
            {
                try
                {
                    _Handshake = (Handshakes)Enum.Parse(typeof(Handshakes), value);
                }
                catch { _Handshake = Handshakes.None; }
            }
        }

        public Handshakes Handshake
        {
            get { return _Handshake; }
            set { _Handshake = value; }
        }

        /// <summary>
        /// Text that fails to parse falls back to One, the constructor's default.
        /// </summary>
        public String StopBitAsTxt
        {
            get
            {
                return _StopBit.ToString();
            }
            set
            {
                try
                {
                    _StopBit = (StopBits)Enum.Parse(typeof(StopBits), value);
                }
                catch { _StopBit = StopBits.One; }
            }
        }

        public StopBits StopBit
        {
            get { return _StopBit; }
            set { _StopBit = value; }
        }

        public String ParityAsTxt
        {
            get
            {
                return _Parity.ToString();
            }
            set
            {
                try
                {
                    // On failure this falls back to None, the constructor's default.
                    _Parity = (Parity)Enum.Parse(typeof(Parity), value);
                }
                catch { _Parity = Parity.None; }
            }
        }

        public Parity Parity
        {
            get { return _Parity; }
            set { _Parity = value; }
        }

        /// <summary>
        /// The setter accepts "true"/"false" through Boolean.TryParse, and otherwise "1" or "0".
        /// For example, "1" gives true. Any other text, such as "2", "yes" or null, ends in the
        /// catch and sets false.
        /// </summary>
        public String WakeUpHandshakeOnOpenAsTxt
        {
            get
            {
                return WakeUpHandshakeOnOpen.ToString();
            }
            set
            {
                try
                {
                    if (!Boolean.TryParse(value, out this.WakeUpHandshakeOnOpen))
                    {
                        byte tempByte = Convert.ToByte(value);
                        if (tempByte == 1 || tempByte == 0)
                        {
                            this.WakeUpHandshakeOnOpen = tempByte == 1;
                        }
                        else
                        {
                            // Routes bytes other than 0 and 1 into the catch, so they also yield
                            // false.
                            throw new InvalidCastException();
                        }
                    }


                }
                catch { this.WakeUpHandshakeOnOpen = false; }
            }
        }

        #endregion

        #region static methods

        /// <summary>
        /// Return a List of ports
        /// </summary>
        /// <returns></returns>
        public static string[] PortsAsTxt()
        {
            // Array.Sort uses culture-aware string comparison, so "COM10" sorts before "COM2".
            var portNames = SerialPort.GetPortNames();
            Array.Sort(portNames);
            return portNames;
        }
        /// <summary>
        /// Each entry has the form "&lt;port&gt; = &lt;registry name&gt;". Any exception returns
        /// null rather than an empty array, so callers must test for null.
        /// </summary>
        public static string[] PortsInfo()
        {
            try
            {
                var list = new List<String>();
                var portNames = SerialPort.GetPortNames();
                foreach (string portName in portNames)
                {
                    list.Add(portName + " = " + SystemRegistryClass.GetComPortName(portName));

                }
                list.Sort();
                return list.ToArray();
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Enum.GetValues returns members ordered by value, so the list runs from "300" up to
        /// "115200". These are numeric strings in the same format as the BaudRateAsTxt getter, so a
        /// picked entry sets the value back without change.
        /// </summary>
        public static String[] BaudratesAsTxt()
        {
            int counter = 0;
            string[] baudRates = new string[Enum.GetValues(typeof(Baudrates)).Length];
            foreach (int item in Enum.GetValues(typeof(Baudrates)))
            {
                baudRates[counter++] = item.ToString();
            }
            return baudRates;
        }
        public static String[] ParitysAsTxt()
        {
            return Enum.GetNames(typeof(Parity));
        }
        /// <summary>
        /// Yields "7" and "8", matching the DataBitAsTxt getter format.
        /// </summary>
        public static String[] DataBitsAsTxt()
        {
            int counter = 0;
            string[] dataBit = new string[Enum.GetValues(typeof(Databits)).Length];
            foreach (int item in Enum.GetValues(typeof(Databits)))
            {
                dataBit[counter++] = item.ToString();
            }
            return dataBit;
        }
        /// <summary>
        /// Names match what StopBitAsTxt produces and parses.
        /// </summary>
        public static String[] StopBitsAsTxt()
        {
            return Enum.GetNames(typeof(StopBits));
        }

        public static String[] HandshakesAsTxt()
        {
            return Enum.GetNames(typeof(Handshakes));
        }
        #endregion

        #region XML Methods

        /// <summary>
        /// ConvertToXml writes this constant as the Version attribute, not the Version property.
        /// </summary>
        public int VersionNew { get { return 1; } }

        /// <summary>
        /// Hidden int, Version of the ActiveFile settings
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// Hidden DateTime, Time for settings
        /// </summary>
        public DateTime TimeUTC { get; set; }


        /// <summary>
        /// Convert to XML
        /// </summary>
        /// <returns></returns>
        public XElement ConvertToXml()
        {
            // Time is written in UTC XML format, and booleans come out as "true"/"false".
            // ConvertFromXml reads these back with XmlConvert.ToDateTime and Boolean.Parse.
            return new XElement(XmlTag.SerialPortSettings.ToString(),
                        //--------------------------------------------------
                        new XAttribute(XmlTag.Version.ToString(), XmlConvert.ToString(this.VersionNew)),
                        new XAttribute(XmlTag.Time.ToString(), XmlConvert.ToString(this.TimeUTC, XmlDateTimeSerializationMode.Utc)), //UTC Time

                        new XAttribute(XmlTag.Port.ToString(), XmlConvert.ToString(Port)),
                        new XAttribute(XmlTag.BaudRate.ToString(), XmlConvert.ToString(BaudRateAsValue)),
                        new XAttribute(XmlTag.DataBit.ToString(), XmlConvert.ToString(DataBitAsValue)),
                        new XAttribute(XmlTag.RtsStartLevel.ToString(), XmlConvert.ToString(RtsStartLevel)),
                        new XAttribute(XmlTag.DtrStartLevel.ToString(), XmlConvert.ToString(DtrStartLevel)),
                        new XAttribute(XmlTag.Handshake.ToString(), HandshakeAsTxt),
                        new XAttribute(XmlTag.StopBit.ToString(), StopBitAsTxt),
                        new XAttribute(XmlTag.Parity.ToString(), ParityAsTxt),
                        new XAttribute(XmlTag.WakeUpHandshakeOnOpen.ToString(), XmlConvert.ToString(this.WakeUpHandshakeOnOpen)));
        }

        /// <summary>
        /// Restore from XML
        /// </summary>
        /// <param name="element"></param>
        public bool ConvertFromXml(XElement element)
        {
            // When the element name does not match, nothing is changed and true is returned, which
            // the interface defines as an error.
            if (element.Name == XmlTag.SerialPortSettings.ToString())
            {
                // The reset ensures that attributes missing from the element take defaults instead
                // of keeping earlier values; Version and TimeUTC are reset too.
                this.Restore(new SerialPortSettingClass());//reset the setting
                // Unknown attributes are ignored, and order does not matter. Port, BaudRate,
                // DataBit and the three booleans use Parse methods that throw on malformed text,
                // and that exception leaves this method with only the earlier attributes applied.
                foreach (XAttribute attrib in element.Attributes())
                {
                    if (attrib.Name == XmlTag.Version.ToString())
                        this.Version = System.Xml.XmlConvert.ToInt32(attrib.Value);
                    else if (attrib.Name == XmlTag.Time.ToString())
                    {
                        this.TimeUTC = XmlConvert.ToDateTime(attrib.Value, XmlDateTimeSerializationMode.Utc); //UTC Time
                    }
                    else if (attrib.Name == XmlTag.Port.ToString())
                        Port = Int32.Parse(attrib.Value);
                    else if (attrib.Name == XmlTag.BaudRate.ToString())
                        BaudRateAsValue = Int32.Parse(attrib.Value);
                    else if (attrib.Name == XmlTag.DataBit.ToString())
                        DataBitAsValue = Int32.Parse(attrib.Value);
                    else if (attrib.Name == XmlTag.RtsStartLevel.ToString())
                        RtsStartLevel = Boolean.Parse(attrib.Value);
                    else if (attrib.Name == XmlTag.DtrStartLevel.ToString())
                        DtrStartLevel = Boolean.Parse(attrib.Value);
                    else if (attrib.Name == XmlTag.Handshake.ToString())
                        HandshakeAsTxt = attrib.Value;
                    else if (attrib.Name == XmlTag.StopBit.ToString())
                        StopBitAsTxt = attrib.Value;
                    else if (attrib.Name == XmlTag.Parity.ToString())
                        ParityAsTxt = attrib.Value;
                    else if (attrib.Name == XmlTag.WakeUpHandshakeOnOpen.ToString())
                        this.WakeUpHandshakeOnOpen = Boolean.Parse(attrib.Value);
                }
                // False means the element was recognized and applied.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Return a instance of this class
        /// </summary>
        /// <returns></returns>
        public IXmlClassConvert New() { return new SerialPortSettingClass(); }
        #endregion
    }
}
