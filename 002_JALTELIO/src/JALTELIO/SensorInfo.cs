using System;

namespace JALTELIO
{
    public class SensorInfo
    {
        /// <summary>
        /// Gets the Serial Number of the device
        /// </summary>
        public ulong SerialNumber { get; private set; }
        /// <summary>
        /// Gets the size of the DN in mm
        /// </summary>
        public int DN_mm { get; private set; }
        /// <summary>
        /// Gets the Flange type code of the device
        /// </summary>
        /// <remarks>
        /// See <see cref="Device.FlangeType"/> enum type for possible flange type and their codes
        /// </remarks>
        public int FlangeType { get; private set; }
        /// <summary>
        /// Gets the Calibration Version stored on the device
        /// </summary>
        public int CalibrationVersion { get; private set; }
        /// <summary>
        /// Gets the Sampling Scheme Code used for the device
        /// </summary>
        public int SamplingSchemeCode { get; private set; }
        /// <summary>
        /// The Coil driver frequency configuration code
        /// </summary>
        public int CoilDriverFrequencyConfig { get; private set; }
        /// <summary>
        /// Gets the number of calibrations stored on the device
        /// </summary>
        public int NumberOfCalibrations { get; private set; }
        /// <summary>
        /// A snapshot set at construction. NumberOfCalibrations does not follow later changes to
        /// this object.
        /// </summary>
        public CalibrationPoints Calibration { get; private set; }

        public SensorInfo(ulong SerialNumber,
            int DN_mm,
            int FlangeType,
            int CalibrationVersion,
            int SamplingSchemeCode,
            int CoilDriverFrequencyConfig,
            CalibrationPoints Calibration)
        {
            this.SerialNumber = SerialNumber;
            this.DN_mm = DN_mm;
            this.FlangeType = FlangeType;
            this.CalibrationVersion = CalibrationVersion;
            this.SamplingSchemeCode = SamplingSchemeCode;
            this.CoilDriverFrequencyConfig = CoilDriverFrequencyConfig;
            this.Calibration = Calibration;
            // A null set gives 0. A set whose list is null gives -1 from
            // Get_number_of_calibrations.
            if (null == this.Calibration)
            {
                this.NumberOfCalibrations = 0;
            }
            else
            {
                this.NumberOfCalibrations = this.Calibration.Get_number_of_calibrations();
            }
        }

        public override string ToString()
        {
            return
                $"" +
                $"{$"SN: {this.SerialNumber}"}{System.Environment.NewLine}" +
                $"{$"DN{this.DN_mm} [mm]"}{System.Environment.NewLine}" +
                $"{$"Flange: {this.FlangeType}"}{System.Environment.NewLine}" +
                $"{$"Cal. Ver: {this.CalibrationVersion}"}{System.Environment.NewLine}" +
                $"{$"Sampling Scheme: {this.SamplingSchemeCode}"}{System.Environment.NewLine}" +
                $"{$"Coil Freq.: {this.CoilDriverFrequencyConfig}"}{System.Environment.NewLine}" +
                $"{$"Number of Cal.points: {this.NumberOfCalibrations}"}{System.Environment.NewLine}" +
                $"Cal.points:{System.Environment.NewLine}" +
                $"{Calibration?.ToString()}";
        }
    }
}
