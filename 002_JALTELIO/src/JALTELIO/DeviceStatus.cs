/*
 * Holds a device's health flag, its alarm numbers and texts, and five ulong bit masks of status
 * categories. Each is kept both filtered and unfiltered, and ToString renders them as a multi-line
 * report. The report has a header line, then a filtered section and an unfiltered section, each
 * added only when it has content.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JALTELIO.Base;

namespace JALTELIO
{
    public class DeviceStatus
    {
        /// <summary>
        /// Selects "Healthy" or "Failing!" in the report header.
        /// </summary>
        public bool IsHealthy;
        /// <summary>
        /// May be null; ToString skips a list that is null or empty.
        /// </summary>
        public List<string> AsText;
        public List<ushort> AsAlarmNumber;

        /// <summary>
        /// A zero mask prints nothing for that category.
        /// </summary>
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
        /// Returns a newline, the category name and the bits formatted by
        /// NumberConvert.ToUnsignedBin, or an empty string when bits is 0, so unset categories
        /// leave no line.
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
            // An exception while building the report appends a note instead of propagating, so a
            // string is always returned. A section is joined to txt only once it is complete, so a
            // section that was being built when the failure happened is dropped.
            try
            {
                txt += IsHealthy ? " Healthy" : " Failing!";
                txt += "\n";
                var filtered_txt = "";
                // Read into a local once so the null check and the use see the same list.
                var numbers = AsAlarmNumber;
                if (null != numbers && numbers.Count > 0)
                    filtered_txt += "\nStatus numbers:\n " + numbers.Select(no => no.ToString() + "\n").ToSingleString(false);

                var texts = AsText;
                if (null != texts && texts.Count > 0)
                    filtered_txt += "\nStatus text:\n " + texts.Select(no => no + "\n").ToSingleString(false);

                filtered_txt += this.make_bit_txt("Failure", this.StatusBits_Failure);
                filtered_txt += this.make_bit_txt("Function Check", this.StatusBits_FunctionCheck);
                filtered_txt += this.make_bit_txt("Out Of Specification", this.StatusBits_OutOfSpecification);
                filtered_txt += this.make_bit_txt("Maintenance", this.StatusBits_Maintenance);
                filtered_txt += this.make_bit_txt("Miscellaneous", this.StatusBits_Miscellaneous);

                // The section heading appears only if at least one list or mask added text; with
                // everything empty or zero, the report is just the header line.
                if (filtered_txt.Trim().Length > 0)
                {
                    txt += "\n----- Filtered Status------";
                    txt += filtered_txt;
                }


                var not_filtered_txt = "";
                var numbers_not_filtered = AsAlarmNumberNotFiltered;
                if (null != numbers_not_filtered && numbers_not_filtered.Count > 0)
                    not_filtered_txt += "\nStatus numbers:\n " + numbers_not_filtered.Select(no => no.ToString() + "\n").ToSingleString(false);

                var texts_not_filtered = AsTextNotFiltered;
                if (null != texts_not_filtered && texts_not_filtered.Count > 0)
                    not_filtered_txt += "\nStatus text:\n " + texts_not_filtered.Select(no => no + "\n").ToSingleString(false);

                not_filtered_txt += this.make_bit_txt("Failure", this.StatusBits_FailureNotFiltered);
                not_filtered_txt += this.make_bit_txt("Function Check", this.StatusBits_FunctionCheckNotFiltered);
                not_filtered_txt += this.make_bit_txt("Out Of Specification", this.StatusBits_OutOfSpecificationNotFiltered);
                not_filtered_txt += this.make_bit_txt("Maintenance", this.StatusBits_MaintenanceNotFiltered);
                not_filtered_txt += this.make_bit_txt("Miscellaneous", this.StatusBits_MiscellaneousNotFiltered);

                if (not_filtered_txt.Trim().Length > 0)
                {
                    txt += "\n----- No Filtered Status------";
                    txt += not_filtered_txt;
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
