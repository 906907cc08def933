/*
 * Holds a software version as a main number and a sub number, read in one of two modes fixed at
 * construction: plain main-sub numbers, or a major.minor main number with a revision sub number
 * unpacked from a 32-bit value. In plain mode, a main number of 1000000 or more with sub 0 is read
 * back split by thousands. Comparison, equality, text and XML output all go through the MainNo and
 * SubNo getters, so they all see the split values. Versions are ordered by main then sub, merged
 * as arrays, and written to and read from XML through IXmlClassConvert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using JALTELIO.Base.XML;

namespace JALTELIO.Device
{
    public class SoftwareClass : IXmlClassConvert, IComparable<SoftwareClass>
    {
        /// <summary>
        /// Element and attribute names for the XML form; each member's ToString is the written
        /// name, so renaming a member changes the format that ConvertFromXml reads.
        /// </summary>
        enum XmlTag { SoftwareData, Info ,Version,Time,SoftwareVersion,MainNo,SubNo,};
        #region IComparable
        /// <summary>
        /// Orders by main number, then sub number, comparing SubNo as it is, while == and the
        /// relational operators count a negative sub number as 0; so 5 with sub -1 sorts below
        /// 5-000 here yet equals it under ==.
        /// </summary>
        public int CompareTo(SoftwareClass other)
        {
            if( MainNo == other.MainNo && SubNo == other.SubNo)
            {
                return 0;
            }
            if (MainNo < other.MainNo) return -1;
            if (MainNo > other.MainNo) return +1;
            if (SubNo < other.SubNo) return -1;
            return 1;
        }
        #endregion
        /// <summary>
        /// Raw stored numbers; for a packed plain version MainNo and SubNo report a split of
        /// _MainNo instead, so reading the raw pair or the public pair gives different values.
        /// </summary>
        private int _MainNo { get; set; }
        private short _SubNo { get; set; }
        /// <summary>
        /// Set only by the constructors and not written to XML; it selects the major.minor.revision
        /// reading in IsOK and ToString and turns off the thousands split.
        /// </summary>
        private bool _isMAJOR_MINOR_REVISION { get; set; }
        public int MainNo
        {
            get
            {
                // Packed plain form: a main number of at least 1000000 with a stored sub number of
                // 0 carries the sub number in its last three digits, so 1234567 reads as MainNo
                // 1234; any stored sub number, or major.minor.revision mode, skips the split.
                if (!_isMAJOR_MINOR_REVISION && _SubNo == 0 && _MainNo >= 1000000)
                {
                    // Do the conversion depend on subNo is not used!
                    return _MainNo / 1000;
                }
                return _MainNo;
            }
            set
            {
                _MainNo = value;
            }
        }
        public short SubNo
        {
            get
            {
                if (!_isMAJOR_MINOR_REVISION && _SubNo == 0 && _MainNo >= 1000000)
                {
                    // Last three digits of the packed value: 1234567 gives SubNo 567, so ToString
                    // shows 1234-567.
                    return (short)(_MainNo % 1000);
                }
                return _SubNo;
            }
            set
            {
                _SubNo = value;
            }
        }
        /// <summary>
        /// Copies the raw fields and the mode, so a packed value stays packed in the copy; Version
        /// and TimeUTC replace the ones the constructor stamped.
        /// </summary>
        public SoftwareClass Clone()
        {
            return new SoftwareClass(0, 0, _isMAJOR_MINOR_REVISION)
            {
                Version = this.Version,
                TimeUTC = this.TimeUTC,
                MainNo = _MainNo,
                SubNo = _SubNo,
            };
        }
        /// <summary>
        /// Copies through the public getters, so a packed source arrives split (1234567 becomes
        /// main 1234, sub 567); this object's mode is kept and it returns this for chaining.
        /// </summary>
        public SoftwareClass Restore(SoftwareClass from)
        {
            Version = from.Version;
            TimeUTC = from.TimeUTC;
            MainNo = from.MainNo;
            SubNo = from.SubNo;
            return this;
        }
        /// <summary>
        /// In major.minor.revision mode either number above 0 passes, so 0.0.3 is accepted; in
        /// plain mode only a positive main number counts, so the default -1/-1 object fails.
        /// </summary>
        public bool IsOK()
        {
            if (_isMAJOR_MINOR_REVISION)
            {
                if (MainNo > 0 || SubNo > 0) return true;
            }
            else
            {
                if (MainNo > 0) return true;
            }
            return false;
        }
        /// <summary>
        /// Stamps the current UTC time and the current format version; both branches store the
        /// given numbers unchanged.
        /// </summary>
        public SoftwareClass(int mainNo, short subNo,bool isMAJOR_MINOR_REVISION = false)
        {
            Version = this.VersionNew;
            TimeUTC = DateTime.Now.ToUniversalTime();
            _isMAJOR_MINOR_REVISION = isMAJOR_MINOR_REVISION;
            if (_isMAJOR_MINOR_REVISION)
            {
                _MainNo = mainNo;
                _SubNo = subNo;
            }
            else
            {
                MainNo = mainNo;
                SubNo = subNo;
            }
        }
        /// <summary>
        /// High 16 bits become the main number and low 16 bits the sub number, cast to short so a
        /// low half above 32767 turns negative; 0x01020003 gives main 258, sub 3, shown as 1.2.3.
        /// </summary>
        public SoftwareClass(uint GIT_VERSION, bool isMAJOR_MINOR_REVISION = true) : this((int)(GIT_VERSION >> 16), (short)(GIT_VERSION & 0x0000FFFF), isMAJOR_MINOR_REVISION)
        {
        }
        /// <summary>
        /// Sub -1 marks the sub number unused: ToString prints only the main number and IsSubUsed
        /// reports false.
        /// </summary>
        public SoftwareClass(int main) : this(main, -1)
        {
        }
        /// <summary>
        /// Main and sub both -1, which IsOK rejects, so ToString gives "No Support"; ConvertFromXml
        /// resets to this state.
        /// </summary>
        public SoftwareClass() : this(-1)
        {
        }
        public bool IsMainUsed()
        {
            return MainNo >= 0;
        }
        public bool IsSubUsed()
        {
            return SubNo >= 0;
        }
        /// <summary>
        /// Builds a new array: entries of from that to lacks (by Equals, so sub -1 matches sub 0),
        /// then all of to; to=[1-000] and from=[1-000, 2-000] give [2-000, 1-000]. A null to
        /// returns from itself; a null from throws inside the try, so to comes back unchanged.
        /// </summary>
        public static SoftwareClass[] Add(SoftwareClass[] to,SoftwareClass[] from)
        {
            try
            {
                if (to != null)
                {
                    List<SoftwareClass> additionDatasNew = new List<SoftwareClass>();
                    foreach (SoftwareClass version in from)
                    {
                        if (!to.Contains(version))
                            additionDatasNew.Add(version);
                    }
                    additionDatasNew.AddRange(to);
                    to = additionDatasNew.ToArray();
                }
                else
                    to = from;
            }
            catch
            {
            }
            return to;
        }
        /// <summary>
        /// Check order matters: an invalid version gives "No Support", an unused sub number gives
        /// only the main number, and only then does the mode pick the layout.
        /// </summary>
        public override string ToString()
        {
            if(IsOK() == false)
            {
                return "No Support";
            }
            if (SubNo < 0) return MainNo.ToString();
            if (_isMAJOR_MINOR_REVISION)
            {
                // Major sits above the low 8 bits of the main number and minor in them: main 2565
                // (0x0A05) with sub 12 gives 10.5.12.
                int major = MainNo >> 8;
                int minor = (MainNo >> 0) & 0xFF;
                short revision = SubNo;
                return string.Format("{0}.{1}.{2}", major, minor,revision);
            }
            // Plain mode pads the sub number to three digits: main 12, sub 7 gives 12-007.
            return String.Format("{0}-{1:000}", MainNo, SubNo);
        }

        #region Equals and GetHashCode implementation
        public override int GetHashCode()
        {
            // A negative sub number hashes as 0, as == compares it.
            return this.MainNo ^ (this.SubNo < 0 ? 0 : this.SubNo);
        }

        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so a subtype instance never equals a base
            // instance; the value test is left to ==.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            SoftwareClass other = (SoftwareClass)obj;
            return (this == other);
        }

        public static bool operator ==(SoftwareClass a, SoftwareClass b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            // Return true if the fields match:
            return (a.SubNo < 0 ? 0 : a.SubNo) == (b.SubNo < 0 ? 0 : b.SubNo) && a.MainNo == b.MainNo;
        }

        public static bool operator !=(SoftwareClass a, SoftwareClass b)
        {
            return !(a == b);
        }
        /// <summary>
        /// Main number decides first; a negative sub number counts as 0, as in ==. Both operands
        /// are dereferenced, so neither may be null.
        /// </summary>
        public static bool operator <(SoftwareClass a, SoftwareClass b)
        {
            if (a.MainNo < b.MainNo) return true;
            if (a.MainNo > b.MainNo) return false;
            return (a.SubNo < 0 ? 0 : a.SubNo) < (b.SubNo < 0 ? 0 : b.SubNo);
        }
        public static bool operator >(SoftwareClass a, SoftwareClass b)
        {
            if (a.MainNo > b.MainNo) return true;
            if (a.MainNo < b.MainNo) return false;
            return (a.SubNo < 0 ? 0 : a.SubNo) > (b.SubNo < 0 ? 0 : b.SubNo);
        }
        public static bool operator >=(SoftwareClass a, SoftwareClass b)
        {
            // Built from > and ==, so 5 with sub -1 >= 5-000 holds through equality.
            return a > b || a == b;
        }
        public static bool operator <=(SoftwareClass a, SoftwareClass b)
        {
            return a < b || a == b;
        }

        #endregion

        #region inferface IXmlClassConvert
        /// <summary>
        /// Format version that gets written; Version holds the value read or copied, and new
        /// objects start with this value.
        /// </summary>
        public int VersionNew { get { return 1; } }
        public int Version { get; set; }
        public DateTime TimeUTC { get; set; }

        /// <summary>
        /// Writes the getter values, so a packed plain version is stored split; it writes
        /// VersionNew rather than Version, and the mode flag is not stored.
        /// </summary>
        public XElement ConvertToXml()
        {
            XElement xmlData = new XElement(XmlTag.SoftwareData.ToString(),
                new XElement(XmlTag.Info.ToString(),
                    new XAttribute(XmlTag.Version.ToString(), System.Xml.XmlConvert.ToString(VersionNew)),
                    new XAttribute(XmlTag.Time.ToString(), System.Xml.XmlConvert.ToString(TimeUTC, System.Xml.XmlDateTimeSerializationMode.Utc))
                ),
                new XElement(XmlTag.SoftwareVersion.ToString(),
                    new XAttribute(XmlTag.MainNo.ToString(), System.Xml.XmlConvert.ToString(MainNo)),
                    new XAttribute(XmlTag.SubNo.ToString(), System.Xml.XmlConvert.ToString(SubNo))
                )
            );
            return xmlData;
        }

        public bool ConvertFromXml(XElement element)
        {
            // Accepts only a SoftwareData element, first resetting numbers, version and time to a
            // default object's values, so a missing MainNo or SubNo attribute stays -1; malformed
            // numbers throw out of this method.
            if (element.Name == XmlTag.SoftwareData.ToString())
            {
                Restore(new SoftwareClass());
                foreach (XElement xmlItem in element.Elements())
                {
                    if (xmlItem.Name == XmlTag.Info.ToString())
                    {
                        foreach (XAttribute tmp in xmlItem.Attributes())
                        {
                            if (tmp.Name == XmlTag.Version.ToString())
                                Version = System.Xml.XmlConvert.ToInt32(tmp.Value);
                            else if (tmp.Name == XmlTag.Time.ToString())
                                TimeUTC = System.Xml.XmlConvert.ToDateTime(tmp.Value, System.Xml.XmlDateTimeSerializationMode.Utc);
                        }
                    }
                    else if (xmlItem.Name == XmlTag.SoftwareVersion.ToString())
                    {
                        foreach (XAttribute tmp in xmlItem.Attributes())
                        {
                            if (tmp.Name == XmlTag.MainNo.ToString())
                                MainNo = int.Parse(tmp.Value);
                            else if (tmp.Name == XmlTag.SubNo.ToString())
                                SubNo = short.Parse(tmp.Value);
                        }
                    }
                }
                // False means the element was taken and true means it was not, the reverse of a
                // success flag.
                return false;
            }
            return true; // element not acapted
        }

        public IXmlClassConvert New()
        {
            return new SoftwareClass();
        }
        #endregion
    }
}
