using System;
using System.Collections.Generic;
using System.Linq;

using JALTELIO.Base;

namespace JALTELIO
{
    public class DeviceStatus
    {
        public bool IsHealthy;
        public List<string> AsText;
        public List<ushort> AsAlarmNumber;

        public ulong StatusBits_Failure;
        public ulong StatusBits_FunctionCheck;
        public ulong StatusBits_OutOfSpecification;
        public ulong StatusBits_Maintenance;
        public ulong StatusBits_Miscellaneous;

        //Not filtered
        public List<string> AsTextNotFiltered;
        public List<ushort> AsAlarmNumberNotFiltered;
        public ulong StatusBits_FailureNotFiltered;
        public ulong StatusBits_FunctionCheckNotFiltered;
        public ulong StatusBits_OutOfSpecificationNotFiltered;
        public ulong StatusBits_MaintenanceNotFiltered;
        public ulong StatusBits_MiscellaneousNotFiltered;
        /// <summary>
        /// Zero bits print nothing, so empty groups stay out of the text.
        /// </summary>
        private string make_bit_txt(string name, ulong bits)
        {
            if (0 != bits)
                return "\n" + name + " Bits: " + NumberConvert.ToUnsignedBin(bits, true, false);
            else
                return "";
        }
        public override string ToString()
        {
            string txt = "DeviceStatus:";
            // Any exception while building the text is turned into a note, so ToString itself does
            // not throw from this part.
            try
            {
                txt += IsHealthy ? " Healthy" : " Failing!";
                txt += "\n";
                var no_filter = "";
                // Filtered and unfiltered data use the same layout but come from separate fields.
                // They are printed as two sections.
                var numbers = AsAlarmNumber;
                if (null != numbers && numbers.Count > 0)
                    no_filter += "\nStatus numbers:\n " + numbers.Select(no => no.ToString() + "\n").ToSingleString(false);

                var texts = AsText;
                if (null != texts && texts.Count > 0)
                    no_filter += "\nStatus text:\n " + texts.Select(no => no + "\n").ToSingleString(false);

                no_filter += this.make_bit_txt("Failure", this.StatusBits_Failure);
                no_filter += this.make_bit_txt("Function Check", this.StatusBits_FunctionCheck);
                no_filter += this.make_bit_txt("Out Of Specification", this.StatusBits_OutOfSpecification);
                no_filter += this.make_bit_txt("Maintenance", this.StatusBits_Maintenance);
                no_filter += this.make_bit_txt("Miscellaneous", this.StatusBits_Miscellaneous);

                // A section header appears only when the section has some content.
                if (no_filter.Trim().Length > 0)
                {
                    txt += "\n----- Filtered Status------";
                    txt += no_filter;
                }


                var do_filter = "";
                var do_numbers = AsAlarmNumberNotFiltered;
                if (null != do_numbers && do_numbers.Count > 0)
                    do_filter += "\nStatus numbers:\n " + do_numbers.Select(no => no.ToString() + "\n").ToSingleString(false);

                var do_texts = AsTextNotFiltered;
                if (null != do_texts && do_texts.Count > 0)
                    do_filter += "\nStatus text:\n " + do_texts.Select(no => no + "\n").ToSingleString(false);

                do_filter += this.make_bit_txt("Failure", this.StatusBits_FailureNotFiltered);
                do_filter += this.make_bit_txt("Function Check", this.StatusBits_FunctionCheckNotFiltered);
                do_filter += this.make_bit_txt("Out Of Specification", this.StatusBits_OutOfSpecificationNotFiltered);
                do_filter += this.make_bit_txt("Maintenance", this.StatusBits_MaintenanceNotFiltered);
                do_filter += this.make_bit_txt("Miscellaneous", this.StatusBits_MiscellaneousNotFiltered);

                if (do_filter.Trim().Length > 0)
                {
                    txt += "\n----- No Filtered Status------";
                    txt += do_filter;
                }
            }
            catch
            {
                txt += "\nError getting content?";
            }
            return txt;
        }
    }
}
