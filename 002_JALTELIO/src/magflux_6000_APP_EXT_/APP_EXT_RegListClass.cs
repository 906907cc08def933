/*
 * Partial RegListClass override that reports a fixed version and hands out two shared arrays:
 * value translators and the message value descriptions in use.
 */
using JALTELIO.Device.Description.MagFlux6000;

namespace magflux_6000_APP_EXT_
{
    partial class APP_EXT_RegListClass : RegListClass
    {
		public override int Version { get { return 0x0018; } }
        public override JALTELIO.Device.ValueTranslateClass[] TransArray
        {
            get
            {
                // The array reference is returned directly, so element changes by a caller reach
                // every later reader.
                return _CDataTransArray;
            }
        }

        public override JALTELIO.Device.Description.MagFlux6000.MsgValueDescription[] DataObjsUsed
        {
            get
            {
                return _CTXData;
            }
        }

    }
}
