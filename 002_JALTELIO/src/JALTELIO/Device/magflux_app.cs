/*
 * Drives a MagFlux device through the APP_EXT register list, mapping each generic device operation
 * of magflux_common onto the register IDs this firmware exposes, most of them MET_-prefixed.
 * Connect must succeed first. It sets _Regs, checks the device type and compares register-list
 * versions, and only then starts background checking. Most members are thin overrides that pass
 * register IDs to base helpers, so the actual read and write logic for them lives in those
 * helpers. In Mock mode, Connect, application-control writes and device-ID access return in-memory
 * values without Modbus traffic.
 */
using System;
using System.Linq;
using JALTELIO.Device.Description.MagFlux6000;
using static JALTELIO.Device.Description.MagFlux6000.MsgValueDescription;
using dev_id = JALTELIO.Device.Value.DeviceValueID;
using app_ext_regs = magflux_6000_APP_EXT_.APP_EXT_RegListClass;
using JALTELIO.Communication;

namespace JALTELIO.Device
{
    internal class magflux_app : magflux_common
    {
        /// <summary>
        /// Six register IDs that GetSensorInfo hands to the base helper as one set; the pipe
        /// diameter and flange type entries are the same registers the DN and flange accessors use.
        /// </summary>
        private readonly SensorInfoIDs _SensorInfoIDs = 
            new SensorInfoIDs(
                  dev_id.MET_CalibrationVersion
                , dev_id.MET_SamplingSchemeCode
                , dev_id.MET_CoilDriverFrequencyConfig
                , dev_id.MET_PipeDiameterConfig_mm
                , dev_id.MET_FlangeType
                , dev_id.MET_SensorSerialNo
                );

        public magflux_app(RUN_TYPE runAs = RUN_TYPE.Normal):base(runAs)
        {
            // Metrology starts read-only; SetApplicationCntl refuses any changing write while
            // IsMetrologyReadOnly() reports true.
            _IsMetrologyReadOnly = true;
        }

        /// <summary>
        /// Returns true only when the base connection opens, the device type matches the
        /// application type and the register-list version reads and parses; a version mismatch only
        /// logs a warning. A failure after the base connect closes the connection, and success
        /// starts background checking.
        /// </summary>
        public override bool Connect(ushort id, ModbusCom md_com)
        {
            const string NotSupportedMsg_Fmt = "Device type {0} is not supported, check that Metrology firmware supports sensor calibration";
            const string VersionWarningMsg_Fmt = "Warning communicate!\nProgram use reg. ver. {0} and may not supporting MagFlux reg. ver. {1}!";

            try
            {
                /// at mock nothing should be done for example check the device connects
                /// this should always succeed!
                if (_runAs == RUN_TYPE.Mock)
                {
                    // Mock needs a register list and equal API and device versions so later
                    // lookups and version comparisons behave as for a matching device.
                    _Regs = new app_ext_regs();
                    _APIRegisterVersion = _DeviceRegisterVersion = _Regs.Version;
                    return true;
                }

                // Cleared before connecting so that, if the base connect or the type check fails,
                // no register list from an earlier connection remains.
                _Regs = null;

                bool bRet = base.Connect(id, md_com);
                if (bRet)
                {
                    // Assigned before the type check and cleared again if the type is not
                    // supported, so _Regs stays set only for a supported device.
                    _Regs = new app_ext_regs();
                    bRet = IsSupportedDeviceType();
                    if (!bRet)
                    {
                        int value_out;
                        // Read again only to put the reported type into the log message.
                        Get_DeviceType(out value_out);
                        _Regs = null;
                       
                        string debugStr = string.Format(NotSupportedMsg_Fmt, value_out);
                        _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), debugStr);
                    }
                    else
                    {
                        string mdbsVerStr;
                        bRet = Get_MdbsRegsVer(out mdbsVerStr);
                        // The API version comes from the register list even when the device
                        // version cannot be read.
                        _APIRegisterVersion = _Regs.Version;
                        if (!bRet)
                        {
                            string debugStr = "Device Modbus register list version is " + (bRet ? mdbsVerStr : "!Read failed!");
                            _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), debugStr);
                        }
                        else
                        {
                            // A non-numeric version string throws here. The catch below closes the
                            // connection and returns false.
                            _DeviceRegisterVersion = int.Parse(mdbsVerStr);
                            // Example: API version 5 and device version 4 log the warning, but
                            // bRet stays true and the connection is kept.
                            if (_APIRegisterVersion != _DeviceRegisterVersion)
                            {
                                string debugStr = string.Format(VersionWarningMsg_Fmt, _APIRegisterVersion, _DeviceRegisterVersion);
                                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), debugStr);
                                bRet = true;
                            }
                        }
                    }

                    if (!bRet)
                    {
                        CloseConnection();
                    }
                    else
                    {
                        StartBackgroundChecking();
                    }
                }
                return bRet;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), "Fail to open connection", ex);
                CloseConnection();
            }
            return false;
        }

        /// <summary>
        /// Maps each status-bit category the base class asks for onto its metrology register.
        /// </summary>
        protected override void GetStatusIDs(out dev_id StatusBits_Failure, 
                                             out dev_id StatusBits_FunctionCheck, 
                                             out dev_id StatusBits_OutOfSpecification, 
                                             out dev_id StatusBits_Maintenance, 
                                             out dev_id StatusBits_Miscellaneous)
        {
            StatusBits_Failure = dev_id.MET_StatusBits_Failure;
            StatusBits_FunctionCheck = dev_id.MET_StatusBits_FunctionCheck;
            StatusBits_OutOfSpecification = dev_id.MET_StatusBits_OutOfSpecification;
            StatusBits_Maintenance = dev_id.MET_StatusBits_Maintenance;
            StatusBits_Miscellaneous = dev_id.MET_StatusBits_Miscellaneous;
        }

        /// <summary>
        /// True only when the type register reads successfully and equals the application device
        /// type; a failed read counts as unsupported.
        /// </summary>
        public bool IsSupportedDeviceType()
        {
            int actual;
            return Get_DeviceType(out actual) && actual == _DeviceType_Magflux_Application;
        }

        #region Device Control 
        public override bool GetApplicationCntl(out int value_out)
        {
            return base.GetApplicationCntl(out value_out, dev_id.ApplicationCntl);
        }
        /// <summary>
        /// Writes only when the value differs, and success is decided by reading it back. Example:
        /// current 1, new 2, write 2, re-read 2 gives true; a re-read of 1 gives false. When the
        /// value already matches, the result is just whether the first read succeeded.
        /// </summary>
        public override bool SetApplicationCntl(ushort new_value)
        {
            bool bRet = false;
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_ApplicationCntl = new_value;
                return true;
            }

            try
            {
                int current;
                bRet = GetApplicationCntl(out current);
                if (new_value != current)
                {
                    // A change is refused without any write while metrology is reported read-only.
                    if (IsMetrologyReadOnly())
                    {
                        return false;
                    }
                    bRet &= write_U16(_Regs.GetDataObj(dev_id.ApplicationCntl), new_value);
                    bRet &= GetApplicationCntl(out current);
                    // Overwrites the earlier results, so only the readback comparison decides
                    // success.
                    bRet = current == new_value;
                }
            }
            catch (Exception)
            {
                // Exceptions become false with no logging and no change to the connection.
                bRet = false;
            }
            return bRet;
        }
        #endregion

        #region Device Modbus ID
        /// <summary>
        /// Gives the cached Device_ID in metrology Modbus access mode, otherwise the slave ID
        /// register; on any failure value_out is -1 and the result false.
        /// </summary>
        public override bool GetDeviceID(out int value_out)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = Device_ID;
                return true;
            }

            /// These are the 2 conditions  GUI must support (on most of devices)
            /// 1) Device is in app mode, value can be read from device
            /// 2) Device is in metrology mode, value from Combox+ app takes over 
            int appCntl;
            if (GetApplicationCntl(out appCntl))
            {
                if (appCntl == _ApplicationCntl_MET_MODBUS_ACCESS)
                {
                    value_out = Device_ID;
                    return true;
                }

                // A fresh APP_EXT register list is used for the lookup instead of _Regs.
                MsgValueDescription r_id = new app_ext_regs().GetDataObj(dev_id.Std_SlaveID);
                try
                {
                    ushort? val = read_U16(r_id);
                    if (val != null)
                    {
                        value_out = val.Value;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(r_id.Name), "Fail to read value", ex);
                }
            }

            value_out = -1;
            return false;
        }
        /// <summary>
        /// Changes the slave ID only if it differs, IsDeviceID_Free accepts it, the device is in
        /// APP_EXT access mode and the ID stored on the device lies in 1 to 246. Once the ID is
        /// found free, a failing step closes the connection and success restarts background
        /// checking; an equal or taken ID returns without touching the connection.
        /// </summary>
        public override bool SetDeviceID(ushort new_id)
        {
            bool bRet = false;

            if (_runAs == RUN_TYPE.Mock)
            {
                Device_ID = new_id;
                return true;
            }

            try
            {
                int current_id;
                bRet = GetDeviceID(out current_id);
                if (current_id != new_id)
                {
                    /// first have to check if id is free / no duplicates are allowed
                    if (!IsDeviceID_Free(new_id))
                    {
                        bRet = false;
                    }
                    else
                    {
                        int appCntl;
                        // The slave ID register is written only in APP_EXT Modbus access mode;
                        // in any other mode the change fails.
                        bRet = GetApplicationCntl(out appCntl) && _ApplicationCntl_APP_EXT_MODBUS_ACCESS == appCntl;
                        if (bRet)
                        {
                            MsgValueDescription r_id = new app_ext_regs().GetDataObj(dev_id.Std_SlaveID);
                            if (r_id != null)
                            {
                                // .Value throws when the read returns null; the catch then closes
                                // the connection and returns false.
                                current_id = read_U16(r_id).Value;

                                // The range check applies to the ID read from the device, not to
                                // new_id: a stored 0 or 247 and above stops the change, 1 through
                                // 246 lets it proceed.
                                if (0 >= current_id || 247 <= current_id)
                                {
                                    bRet = false;
                                }
                                else
                                {
                                    bRet &= write_U16(r_id, new_id);
                                    if (bRet)
                                    {
                                        // Device_ID takes the new value before verification, which
                                        // re-reads the register and requires it to equal new_id.
                                        Device_ID = new_id;
                                        bRet = GetDeviceID(out current_id);
                                        if (bRet)
                                        {
                                            bRet = current_id == new_id;
                                        }
                                    }
                                }
                            }
                        }
                        if (!bRet)
                        {
                            CloseConnection();
                        }
                        else
                        {
                            StartBackgroundChecking();
                        }
                    }
                }
            }
            catch (Exception)
            {
                CloseConnection();
                bRet = false;
            }
            return bRet;
        }
        #endregion

        #region Calibration
        #region New Calibration
        /// <summary>
        /// Six new calibration points, index 0 to 5, each pairing a reference register with a
        /// reported register.
        /// </summary>
        protected override CalPointIDs[]
                GetNewCalIDs()
        {
            return new CalPointIDs[] {
            new CalPointIDs(dev_id.MET_Flow_NewReferencePt0_lps, dev_id.MET_Flow_NewReportedPt0_lps)
            ,new CalPointIDs(dev_id.MET_Flow_NewReferencePt1_lps, dev_id.MET_Flow_NewReportedPt1_lps)
            ,new CalPointIDs(dev_id.MET_Flow_NewReferencePt2_lps, dev_id.MET_Flow_NewReportedPt2_lps)
            ,new CalPointIDs(dev_id.MET_Flow_NewReferencePt3_lps, dev_id.MET_Flow_NewReportedPt3_lps)
            ,new CalPointIDs(dev_id.MET_Flow_NewReferencePt4_lps, dev_id.MET_Flow_NewReportedPt4_lps)
            ,new CalPointIDs(dev_id.MET_Flow_NewReferencePt5_lps, dev_id.MET_Flow_NewReportedPt5_lps)
            };
        }
        #endregion

        #region Present Calibration
        /// <summary>
        /// The calibration currently in effect, as six reference/reported pairs in the same order
        /// as the new points.
        /// </summary>
        protected override CalPointIDs[]
                GetPresentCalIDs()
        {
            return new CalPointIDs[] {
            new CalPointIDs(dev_id.MET_FlowPresentPoint0_reference_lps, dev_id.MET_FlowPresentPoint0_reported_lps)
            ,new CalPointIDs(dev_id.MET_FlowPresentPoint1_reference_lps, dev_id.MET_FlowPresentPoint1_reported_lps)
            ,new CalPointIDs(dev_id.MET_FlowPresentPoint2_reference_lps, dev_id.MET_FlowPresentPoint2_reported_lps)
            ,new CalPointIDs(dev_id.MET_FlowPresentPoint3_reference_lps, dev_id.MET_FlowPresentPoint3_reported_lps)
            ,new CalPointIDs(dev_id.MET_FlowPresentPoint4_reference_lps, dev_id.MET_FlowPresentPoint4_reported_lps)
            ,new CalPointIDs(dev_id.MET_FlowPresentPoint5_reference_lps, dev_id.MET_FlowPresentPoint5_reported_lps)
            };
        }
        #endregion

        #region Write Back to GUI
        /// <summary>
        /// Calibration commands go to the flow calibration control register.
        /// </summary>
        protected override bool SetCalCommand(CalibrationCommand command)
        {
            return SetCalCommand(command, dev_id.MET_Flow_CalibCtrl);
        }
        #endregion
        #endregion

        #region Sensor Information 

        public override bool GetSensorInfo(out SensorInfo value_out)
        {
            return GetSensorInfo(out value_out , _SensorInfoIDs);
        }
        /// <summary>
        /// The DN and flange accessors use the same registers as the sensor-info set.
        /// </summary>
        public override bool GetDn_mm(out int dn_mm_out)
        {
            return GetDn_mm(out dn_mm_out, dev_id.MET_PipeDiameterConfig_mm);
        }
        public override bool SetDn_mm(ushort new_DN_mm)
        {
            return SetDn_mm(new_DN_mm, dev_id.MET_PipeDiameterConfig_mm);
        }
        public override bool GetFlangeType(out int flangeType_out)
        {
            return GetFlangeType(out flangeType_out, dev_id.MET_FlangeType);
        }
        public override bool SetFlangeType(ushort new_flangeType)
        {
            return SetFlangeType(new_flangeType, dev_id.MET_FlangeType);
        }
        #endregion

        #region Pulse output Config
        /// <summary>
        /// Both pulse outputs' registers are passed together; how the two are used is up to the
        /// base helper.
        /// </summary>
        public override bool GetVolumePerPulse_ml(out uint pls_vol_ml)
        {
            return GetVolumePerPulse_ml(out pls_vol_ml, dev_id.MET_VolumePerPulse_PulseOutput1_mL, dev_id.MET_VolumePerPulse_PulseOutput2_mL);
        }
        public override bool SetVolumePerPulse_ml(uint pls_vol_ml)
        {
            return SetVolumePerPulse_ml(pls_vol_ml, dev_id.MET_VolumePerPulse_PulseOutput1_mL, dev_id.MET_VolumePerPulse_PulseOutput2_mL);
        }
        public override bool GetPulseOutput_Ton_ms(out ushort pls_Ton_ms)
        {
            return GetPulseOutput_Ton_ms(out pls_Ton_ms, dev_id.MET_PulseOutput1_Ton_ms, dev_id.MET_PulseOutput2_Ton_ms);
        }
        public override bool SetPulseOutput_Ton_ms(ushort pls_Ton_ms)
        {
            return SetPulseOutput_Ton_ms(pls_Ton_ms, dev_id.MET_PulseOutput1_Ton_ms, dev_id.MET_PulseOutput2_Ton_ms);
        }
        #endregion

        #region Sensor Measurement

        /// <summary>
        /// Firmware version, reboot counter and runtime all come from metrology registers.
        /// </summary>
        public override bool GetFirmwareVersion(out string value_out)
        {
            return GetFirmwareVersion(out value_out, dev_id.MET_Std_SoftwareTypeNo);
        }
        public override bool GetHardwareRebootCounter( out ushort value_out)
        {
            return GetHardwareRebootCounter(out value_out, dev_id.MET_ResetCounterView);
        }
        public override bool GetRuntimeAfterLastReset_sec(out uint value_out)
        {
            return GetRuntimeAfterLastReset_sec(out value_out, dev_id.MET_RuntimeafterlastResetSecView);
        }

        /// <summary>
        /// Flow rate comes from the first primary measurement register.
        /// </summary>
        public override bool GetFlowRate_lps(out float value_out)
        {
            return GetFlowRate_lps(out value_out, dev_id.MET_Primary1);
        }
        public override bool GetAverage_Electrode_mV(out float value_out)
        {
            return GetAverage_Electrode_mV(out value_out, dev_id.MET_ExtADC_Average_Electrode_mV);
        }
        public override bool GetStdDev_Electrode_mV(out float value_out)
        {
            return GetStdDev_Electrode_mV(out value_out, dev_id.MET_ExtADC_Stddev_Electrode_mV);
        }
        /// <summary>
        /// Three internal ADC diagnostic sample registers, in the order diagC, diagP, diagN.
        /// </summary>
        protected override JALTELIO.Device.Value.DeviceValueID[] GetDiagnostic_IDs()
        {
            return new dev_id[3]
            {
                dev_id.MET_IntADCSample_diagC_adc_V,
                dev_id.MET_IntADCSample_diagP_adc_V,
                dev_id.MET_IntADCSample_diagN_adc_V
            };
        }
        #endregion

        #region Simulation Test
        public override bool IsSimulatedFlowActive()
        {
            return IsSimulatedFlowActive(dev_id.MET_Primary1_TestEnable);
        }
        public override bool SetSimulatedFlowActive(bool testFlowOn)
        {
            return SetSimulatedFlowActive(testFlowOn, dev_id.MET_Primary1_TestEnable);

        }

        /// <summary>
        /// Passes both the test measurement register and the mock flow-rate register to the base
        /// helper.
        /// </summary>
        public override bool SetSimulatedFlow_lps(double value_lps)
        {
            return SetSimulatedFlow_lps(value_lps, dev_id.MET_Primary1_TestMeasurment, dev_id.MET_MockFlowRate_ulps);
        }
        #endregion

        #region Electrode Correction
        public override bool GetElectrodeBoardCorrectionFactor(out float value_out)
        {
            return base.GetElectrodeBoardCorrectionFactor(out value_out, dev_id.MET_ExtADC_Electrode_correction_factor);
        }
        /// <summary>
        /// Setting the correction factor also involves the external ADC calibration control
        /// register, while reading needs only the factor register.
        /// </summary>
        public override bool SetElectrodeBoardCorrectionFactor(float new_calibration)
        {
            return base.SetElectrodeBoardCorrectionFactor(new_calibration, dev_id.MET_ExtAdc_CalibCtrl, dev_id.MET_ExtADC_Electrode_correction_factor);
        }
        #endregion

        #region EPD
        public override bool GetEmptyPipeStatus(out ushort status)
        {
            return GetEmptyPipeStatus(out status, dev_id.MET_EmptyPipeStatus);
        }

        public override bool GetEmptyPipeControl(out int value_out)
        {
            return GetEmptyPipeControl(out value_out, dev_id.MET_EmptyPipeControl);
        }
        public override bool SetEmptyPipeControl(int new_epd_conf)
        {
            return SetEmptyPipeControl(new_epd_conf, dev_id.MET_EmptyPipeControl);
        }
        #endregion

        #region Flow Volume
        /// <summary>
        /// Forward volume uses the normal forward volume register and backward volume the reverse
        /// volume register.
        /// </summary>
        public override bool GetForwardVolume_l(out double value_out)
        {
            return GetForwardVolume_l(out value_out, dev_id.MET_ForwardNormalVolume_ml);
        }
        public override bool GetBackwardVolume_l(out double value_out)
        {
            return GetBackwardVolume_l(out value_out, dev_id.MET_ReverseVolume_ml);
        }
        #endregion

        #region Extended Information 
        public override bool GetFwBuildDate(out string value_out)
        {
            return base.GetFwBuildDate(out value_out, dev_id.MET_Std_FmwrBuildDate);
        }

        /// <summary>
        /// Unlike most registers here, the register-list version comes from a standard register;
        /// Connect compares it with the API version.
        /// </summary>
        public override bool Get_MdbsRegsVer(out string value_out)
        {
            return base.Get_MdbsRegsVer(out value_out, dev_id.Std_MdbsRegsVer);
        }

        public override bool GetFwGitHash(out string value_out)
        {
            return base.GetFwGitHash(out value_out, dev_id.MET_Std_FmwrGITHash);
        }

        public override bool GetBoardSerialNo(out string value_out)
        {
            return base.GetBoardSerialNo(out value_out, dev_id.MET_Std_PCBA_SerialNo);
        }
        public override bool SetBoardSerialNo(string new_serial_number)
        {
            return base.SetBoardSerialNo(new_serial_number, dev_id.MET_Std_PCBA_SerialNo);
        }
        public override bool GetSensorSerialNo(out string value_out)
        {
            return base.GetSensorSerialNo(out value_out, dev_id.MET_SensorSerialNo);
        }
        public override bool SetSensorSerialNo(ulong new_serial_number)
        {
            return base.SetSensorSerialNo(new_serial_number, dev_id.MET_SensorSerialNo);
        }
        public override bool GetUniqueId(out string value_out)
        {
            return GetUniqueId(out value_out, dev_id.MET_CPU_ID);
        }
        #endregion

        /// <summary>
        /// Calibration status and state both come from the single flow calibration status register.
        /// </summary>
        protected override bool GetFlow_CalibStatus(out CalibrationErrorStatus status_out
                                                  , out CalibrationState state_out)
        {
            return GetFlow_CalibStatus(out status_out, out state_out, JALTELIO.Device.Value.DeviceValueID.MET_Flow_CalibStatus);
        }
    }
}
