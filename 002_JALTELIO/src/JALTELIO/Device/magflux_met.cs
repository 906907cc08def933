/*
 * Connects to a flow meter through its metrology register list and maps the generic meter
 * operations onto that list's value IDs. Connect checks the device type. If the device is running
 * the application type, Connect first switches the application control register to metrology
 * access. It then compares the register-list versions and starts the one-second background poll.
 * Most overrides only pass the matching DeviceValueID values to base-class helpers. SetDeviceID
 * works through the application-extension register list, so it switches control modes, writes and
 * verifies the slave ID, and switches back. In mock mode several methods skip the device and
 * change only local state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Timers;
using JALTELIO.Base;
using JALTELIO.Communication;
using JALTELIO.Device.Description.MagFlux6000;
using JALTELIO.Device.Value;

namespace JALTELIO.Device
{
    /// <summary>
    /// Shares _Regs, _runAs, the version fields and _IsMetrologyReadOnly with its base class; _Regs
    /// is null while no supported device is connected.
    /// </summary>
    internal class magflux_met : magflux_common
    {
        public magflux_met (RUN_TYPE runAs = RUN_TYPE.Normal) : base(runAs)
        {
        }


        /// <summary>
        /// Six value IDs, in the order SensorInfoIDs expects them, that GetSensorInfo reads into
        /// one SensorInfo.
        /// </summary>
        private readonly SensorInfoIDs _SensorInfoIDs = new SensorInfoIDs(
DeviceValueID.CalibrationVersion,
DeviceValueID.SamplingSchemeCode,
DeviceValueID.CoilDriverFrequencyConfig,
DeviceValueID.PipeDiameterConfig_mm,
DeviceValueID.FlangeType,
DeviceValueID.SensorSerialNo
);

        /// <summary>
        /// Returns true only when the link opens, a supported metrology device type is found and
        /// the register version can be read. In every other case the connection is closed and the
        /// result is false.
        /// </summary>
        public override bool Connect(UInt16 id, ModbusCom md_com)
        {
            try
            {
                // Mock mode never touches the link: it loads the register list and sets both
                // versions equal, so no version mismatch can occur.
                if (_runAs == RUN_TYPE.Mock)
                {
                    _Regs = new magflux_6000_Met_.Met_RegListClass();
                    _APIRegisterVersion = _DeviceRegisterVersion = _Regs.Version;
                    return true;
                }

                // Cleared first, so a failed or unsupported connect leaves no register list
                // behind.
                _Regs = null;

                if (base.Connect(id, md_com))
                {
                    _Regs = new magflux_6000_Met_.Met_RegListClass();
                    bool okay = IsSupportedDeviceType();
                    // A device in application mode gets one chance: the control register is set to
                    // metrology access and the type is checked again.
                    if (!okay && IsSupportedApplicationDeviceType() &&
                        SetApplicationCntl((UInt16)_ApplicationCntl_MET_MODBUS_ACCESS))
                    {
                        okay = IsSupportedDeviceType();
                    }
                    if (!okay)
                    {
                        // The type is read again only to put it in the log message.
                        Int32 devType;
                        Get_DeviceType(out devType);
                        _Regs = null;
                        string msg = string.Format("Device type {0} is not supported, check that Metrology firmware supports sensor calibration", devType);
                        _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(), msg);
                    }
                    else
                    {
                        string regsVer;
                        okay = Get_MdbsRegsVer(out regsVer);
                        _APIRegisterVersion = _Regs.Version;
                        if (!okay)
                        {
                            string msg = "Device Modbus register list version is " + (okay ? regsVer : "!Read failed!");
                            _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(), msg);
                        }
                        else
                        {
                            // A non-numeric version string throws here; the outer catch logs it,
                            // closes the connection and Connect returns false.
                            _DeviceRegisterVersion = int.Parse(regsVer);
                            // A version mismatch is only logged as a warning; okay stays true and
                            // the connection is kept.
                            if (_APIRegisterVersion != _DeviceRegisterVersion)
                            {
                                string msg = string.Format("Warning communicate!\nProgram use reg. ver. {0} and may not supporting MagFlux reg. ver. {1}!",
                                    _APIRegisterVersion, _DeviceRegisterVersion);
                                _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(), msg);
                                okay = true;
                            }
                        }
                    }

                    // A failed check closes the link; a success starts the background poll.
                    if (!okay)
                    {
                        CloseConnection();
                    }
                    else
                    {
                        StartBackgroundChecking();
                    }

                    return okay;
                }

            }
            catch (Exception ex)
            {
                // Also reached when int.Parse rejects the version string or when a read throws.
                _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(), "Fail to open connection", ex);
                CloseConnection();
            }

            return false;
        }

        protected override void GetStatusIDs(out DeviceValueID StatusBits_Failure, out DeviceValueID StatusBits_FunctionCheck, out DeviceValueID StatusBits_OutOfSpecification, out DeviceValueID StatusBits_Maintenance, out DeviceValueID StatusBits_Miscellaneous)
        {
            StatusBits_Failure = DeviceValueID.StatusBits_Failure;
            StatusBits_FunctionCheck = DeviceValueID.StatusBits_FunctionCheck;
            StatusBits_OutOfSpecification = DeviceValueID.StatusBits_OutOfSpecification;
            StatusBits_Maintenance = DeviceValueID.StatusBits_Maintenance;
            StatusBits_Miscellaneous = DeviceValueID.StatusBits_Miscellaneous;
        }


        /// <summary>
        /// As a side effect it records whether metrology writes are allowed: the calibration type
        /// allows them, the release type makes the register set read-only.
        /// </summary>
        public bool IsSupportedDeviceType()
        {
            Int32 devType;
            if (Get_DeviceType(out devType))
            {
                if (devType == _DeviceType_Metrology_Calibration)
                {
                    _IsMetrologyReadOnly = false;
                    return true;
                }
                if (devType == _DeviceType_Metrology_Release)
                {
                    _IsMetrologyReadOnly = true;
                    return true;
                }
            }
            return false;
        }
        public bool IsSupportedApplicationDeviceType()
        {
            Int32 devType;
            return Get_DeviceType(out devType) && devType == _DeviceType_Magflux_Application;
        }



        public override bool GetApplicationCntl(out int value_out)
        {
            return GetApplicationCntl(out value_out, DeviceValueID.ApplicationCntl);
        }

        /// <summary>
        /// In mock mode the value is only stored locally. Otherwise the register is written only
        /// when it differs from the current value, and the write is refused on a read-only
        /// metrology device.
        /// </summary>
        public override bool SetApplicationCntl(UInt16 new_value)
        {
            bool rslt = false;
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_ApplicationCntl = new_value;
                return true;
            }
            try
            {
                Int32 oldValue;
                rslt = GetApplicationCntl(out oldValue);
                // When the value already matches, the result is just whether the read succeeded.
                if (oldValue != new_value)
                {
                    if (IsMetrologyReadOnly())
                    {
                        return false;
                    }
                    rslt &= write_U16(_Regs.GetDataObj(DeviceValueID.ApplicationCntl), new_value);
                    rslt &= GetApplicationCntl(out oldValue);

                    // This replaces the combined result: success depends only on the read-back
                    // value equalling the requested one.
                    rslt = oldValue == new_value;
                }
            }
            catch (Exception ex)
            {
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// In metrology access mode the cached Device_ID is returned. In other modes the slave ID
        /// is read from the application-extension register list, using the current Device_ID as the
        /// address.
        /// </summary>
        public override bool GetDeviceID(out int value_out)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = Device_ID;
                return true;
            }
            int appCntl;
            if (GetApplicationCntl(out appCntl))
            {
                if (appCntl == _ApplicationCntl_MET_MODBUS_ACCESS)
                {
                    value_out = Device_ID;
                    return true;
                }
                magflux_6000_APP_EXT_.APP_EXT_RegListClass Regs = new magflux_6000_APP_EXT_.APP_EXT_RegListClass();
                MsgValueDescription ID_Description = Regs.GetDataObj(DeviceValueID.Std_SlaveID);
                try
                {
                    UInt16? t = read_U16(ID_Description);
                    if (t != null)
                    {
                        value_out = t.Value;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(ID_Description.Name), "Fail to read value", ex);
                }
            }
            value_out = -1;
            return false;
        }

        /// <summary>
        /// Mock mode only updates Device_ID. Otherwise the write is skipped when the ID is
        /// unchanged (the result is then whether the ID read succeeded), and a new ID must pass
        /// IsDeviceID_Free.
        /// </summary>
        public override bool SetDeviceID(UInt16 new_id)
        {
            bool rslt = false;
            if (_runAs == RUN_TYPE.Mock)
            {
                Device_ID = new_id;     // update internal id
                return true;
            }

            try
            {
                Int32 oldValue;
                rslt = GetDeviceID(out oldValue);
                if (oldValue != new_id)
                {
                    if (!IsDeviceID_Free(new_id))
                    {
                        rslt = false;
                    }
                    else
                    {
                        Int32 appCntl;
                        rslt = GetApplicationCntl(out appCntl);
                        if (rslt && appCntl == _ApplicationCntl_MET_MODBUS_ACCESS)
                        {
                            // using metrology register set
                            // stop timer before switching register set
                            StopBackgroundChecking();

                            // Switches the device to the application-extension register set, which
                            // holds the slave ID register written below; the mode is read back to
                            // confirm the switch.
                            rslt = SetApplicationCntl((UInt16)_ApplicationCntl_APP_EXT_MODBUS_ACCESS);
                            if (!rslt ||
                                !GetApplicationCntl(out appCntl))
                            {
                                rslt = false;
                            }
                        }
                        if (rslt && appCntl == _ApplicationCntl_APP_EXT_MODBUS_ACCESS)
                        {
                            // using application register set
                            magflux_6000_APP_EXT_.APP_EXT_RegListClass Regs = new magflux_6000_APP_EXT_.APP_EXT_RegListClass();
                            MsgValueDescription ID_Description = Regs.GetDataObj(DeviceValueID.Std_SlaveID);
                            if(ID_Description != null)
                            {
                                // The cast throws when the read fails; the catch then closes the
                                // connection and returns false.
                                oldValue = (UInt16)read_U16(ID_Description);
                                // Only a current ID from 1 to 246 is accepted; for example, a read
                                // of 0 or 247 fails the change without writing.
                                if ((0 >= oldValue) || (247 <= oldValue))
                                {
                                    rslt = false;
                                }
                                else
                                {
                                    rslt &= write_U16(ID_Description, new_id);

                                    if (rslt)
                                    {
                                        // The device answers at the new address after the write,
                                        // so Device_ID must change before the read-back, or the
                                        // read-back would go to the old ID.
                                        Device_ID = new_id;     // update internal id
                                        rslt = GetDeviceID(out oldValue);
                                        if (rslt)
                                        {
                                            rslt = oldValue == new_id;
                                        }
                                    }
                                }
                            }
                            // Metrology access is restored even when the ID write or its check
                            // failed, and a failed restore also fails the result.
                            rslt &= SetApplicationCntl((UInt16)_ApplicationCntl_MET_MODBUS_ACCESS);

                        }
                        else
                        {
                            // Without the application set the ID cannot be written.
                            rslt = false;
                        }

                        // After a failure the link is closed; after a success polling restarts (it
                        // was stopped above when the device was in metrology mode).
                        if (!rslt)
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
            catch (Exception ex)
            {
                // Any exception, including the failed cast above, leaves the link closed.
                CloseConnection();
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// Six calibration points, index 0 to 5; each pairs a reference flow ID with the reported
        /// flow ID for that point.
        /// </summary>
        protected override CalPointIDs[] GetNewCalIDs()
        {
            return new CalPointIDs[] {
                                new CalPointIDs(DeviceValueID.Flow_NewReferencePt0_lps, DeviceValueID.Flow_NewReportedPt0_lps),
                                new CalPointIDs(DeviceValueID.Flow_NewReferencePt1_lps, DeviceValueID.Flow_NewReportedPt1_lps),
                                new CalPointIDs(DeviceValueID.Flow_NewReferencePt2_lps, DeviceValueID.Flow_NewReportedPt2_lps),
                                new CalPointIDs(DeviceValueID.Flow_NewReferencePt3_lps, DeviceValueID.Flow_NewReportedPt3_lps),
                                new CalPointIDs(DeviceValueID.Flow_NewReferencePt4_lps, DeviceValueID.Flow_NewReportedPt4_lps),
                                new CalPointIDs(DeviceValueID.Flow_NewReferencePt5_lps, DeviceValueID.Flow_NewReportedPt5_lps)
                            };
        }

        /// <summary>
        /// The same six-point layout as GetNewCalIDs, but for the calibration values the device is
        /// using now.
        /// </summary>
        protected override CalPointIDs[] GetPresentCalIDs()
        {
            return new CalPointIDs[] {
                                new CalPointIDs(DeviceValueID.FlowPresentPoint0_reference_lps, DeviceValueID.FlowPresentPoint0_reported_lps),
                                new CalPointIDs(DeviceValueID.FlowPresentPoint1_reference_lps, DeviceValueID.FlowPresentPoint1_reported_lps),
                                new CalPointIDs(DeviceValueID.FlowPresentPoint2_reference_lps, DeviceValueID.FlowPresentPoint2_reported_lps),
                                new CalPointIDs(DeviceValueID.FlowPresentPoint3_reference_lps, DeviceValueID.FlowPresentPoint3_reported_lps),
                                new CalPointIDs(DeviceValueID.FlowPresentPoint4_reference_lps, DeviceValueID.FlowPresentPoint4_reported_lps),
                                new CalPointIDs(DeviceValueID.FlowPresentPoint5_reference_lps, DeviceValueID.FlowPresentPoint5_reported_lps)
                            };
        }

        /// <summary>
        /// Calibration commands go through the Flow_CalibCtrl register of this register list.
        /// </summary>
        protected override bool SetCalCommand(CalibrationCommand command)
        {
            return SetCalCommand(command, DeviceValueID.Flow_CalibCtrl);
        }

        public override bool GetSensorInfo(out SensorInfo value_out)
        {
            return GetSensorInfo(out value_out, _SensorInfoIDs);
        }

        public override bool GetDn_mm(out int dn_mm_out)
        {
            return base.GetDn_mm(out dn_mm_out, DeviceValueID.PipeDiameterConfig_mm);
        }

        public override bool SetDn_mm(UInt16 new_DN_mm)
        {
            return base.SetDn_mm(new_DN_mm, DeviceValueID.PipeDiameterConfig_mm);
        }

        public override bool GetFlangeType(out int flangeType_out)
        {
            return base.GetFlangeType(out flangeType_out, DeviceValueID.FlangeType);
        }

        public override bool SetFlangeType(UInt16 new_flangeType)
        {
            return base.SetFlangeType(new_flangeType, DeviceValueID.FlangeType);
        }

        /// <summary>
        /// Both pulse outputs are passed, so the base helper gets the volume-per-pulse register of
        /// each output.
        /// </summary>
        public override bool GetVolumePerPulse_ml(out uint pls_vol_ml)
        {
            return base.GetVolumePerPulse_ml(out pls_vol_ml, DeviceValueID.VolumePerPulse_PulseOutput1_mL, DeviceValueID.VolumePerPulse_PulseOutput2_mL);
        }

        public override bool SetVolumePerPulse_ml(UInt32 pls_vol_ml)
        {
            return base.SetVolumePerPulse_ml(pls_vol_ml, DeviceValueID.VolumePerPulse_PulseOutput1_mL, DeviceValueID.VolumePerPulse_PulseOutput2_mL);
        }

        public override bool GetPulseOutput_Ton_ms(out UInt16 pls_Ton_ms)
        {
            return GetPulseOutput_Ton_ms(out pls_Ton_ms, DeviceValueID.PulseOutput1_Ton_ms, DeviceValueID.PulseOutput2_Ton_ms);
        }

        /// <summary>
        /// Like the pulse volume, the on-time is passed for both pulse outputs.
        /// </summary>
        public override bool SetPulseOutput_Ton_ms(UInt16 pls_Ton_ms)
        {
            return SetPulseOutput_Ton_ms(pls_Ton_ms, DeviceValueID.PulseOutput1_Ton_ms, DeviceValueID.PulseOutput2_Ton_ms);
        }

        public override bool GetFirmwareVersion(out string value_out)
        {
            return GetFirmwareVersion(out value_out, DeviceValueID.Std_SoftwareTypeNo);
        }

        public override bool GetHardwareRebootCounter(out UInt16 value_out)
        {
            return GetHardwareRebootCounter(out value_out, DeviceValueID.ResetCounterView);
        }

        public override bool GetRuntimeAfterLastReset_sec(out UInt32 value_out)
        {
            return GetRuntimeAfterLastReset_sec(out value_out, DeviceValueID.RuntimeafterlastResetSecView);
        }

        public override bool GetFlowRate_lps(out float value_out)
        {
            return GetFlowRate_lps(out value_out, DeviceValueID.Primary1);
        }

        public override bool GetAverage_Electrode_mV(out float value_out)
        {
            return GetAverage_Electrode_mV(out value_out, DeviceValueID.ExtADC_Average_Electrode_mV);
        }

        public override bool GetStdDev_Electrode_mV(out float value_out)
        {
            return GetStdDev_Electrode_mV(out value_out, DeviceValueID.ExtADC_Stddev_Electrode_mV);
        }

        /// <summary>
        /// Three diagnostic voltage values from the internal ADC, in this order.
        /// </summary>
        protected override DeviceValueID[] GetDiagnostic_IDs()
        {
            return new DeviceValueID[]
            {
                DeviceValueID.IntADCSample_diagC_adc_V,
                DeviceValueID.IntADCSample_diagP_adc_V,
                DeviceValueID.IntADCSample_diagN_adc_V,
            };
        }

        public override bool IsSimulatedFlowActive()
        {
            return IsSimulatedFlowActive(DeviceValueID.Primary1_TestEnable);
        }

        public override bool SetSimulatedFlowActive(bool testFlowOn)
        {
            return SetSimulatedFlowActive(testFlowOn, DeviceValueID.Primary1_TestEnable);
        }

        /// <summary>
        /// Two targets are passed: the test measurement register and the mock flow-rate register,
        /// whose name carries a micro-litre-per-second suffix while the argument is in litres per
        /// second.
        /// </summary>
        public override bool SetSimulatedFlow_lps(double value_lps)
        {
            return SetSimulatedFlow_lps(value_lps, DeviceValueID.Primary1_TestMeasurment, DeviceValueID.MockFlowRate_ulps);
        }


        public override bool GetElectrodeBoardCorrectionFactor(out float value_out)
        {
            return GetElectrodeBoardCorrectionFactor(out value_out, DeviceValueID.ExtADC_Electrode_correction_factor);
        }

        public override bool SetElectrodeBoardCorrectionFactor(float new_calibration)
        {
            // The calibration control register is passed together with the correction-factor
            // register that the new value is written to.
            return SetElectrodeBoardCorrectionFactor(new_calibration, DeviceValueID.ExtAdc_CalibCtrl, DeviceValueID.ExtADC_Electrode_correction_factor);
        }

        public override bool GetEmptyPipeStatus(out UInt16 status)
        {
            return GetEmptyPipeStatus(out status, DeviceValueID.EmptyPipeStatus);
        }

        public override bool GetEmptyPipeControl(out Int32 value_out)
        {
            return GetEmptyPipeControl(out value_out, DeviceValueID.EmptyPipeControl);
        }

        public override bool SetEmptyPipeControl(int new_epd_conf)
        {
            return SetEmptyPipeControl(new_epd_conf, DeviceValueID.EmptyPipeControl);
        }

        /// <summary>
        /// Both volume getters return litres while their register IDs carry a millilitre suffix;
        /// the base helper receives only the ID.
        /// </summary>
        public override bool GetForwardVolume_l(out double value_out)
        {
            return GetForwardVolume_l(out value_out, DeviceValueID.ForwardNormalVolume_ml);
        }

        public override bool GetBackwardVolume_l(out double value_out)
        {
            return GetBackwardVolume_l(out value_out, DeviceValueID.ReverseVolume_ml);
        }

        public override bool GetFwBuildDate(out string value_out)
        {
            return GetFwBuildDate(out value_out, DeviceValueID.Std_FmwrBuildDate);
        }

        public override bool Get_MdbsRegsVer(out string value_out)
        {
            return Get_MdbsRegsVer(out value_out, DeviceValueID.Std_MdbsRegsVer);
        }

        public override bool GetFwGitHash(out string value_out)
        {
            return GetFwGitHash(out value_out, DeviceValueID.Std_FmwrGITHash);
        }

        public override bool GetBoardSerialNo(out string value_out)
        {
            return GetBoardSerialNo(out value_out, DeviceValueID.Std_PCBA_SerialNo);
        }

        public override bool SetBoardSerialNo(string new_serial_number)
        {
            return SetBoardSerialNo(new_serial_number, DeviceValueID.Std_PCBA_SerialNo);
        }

        public override bool GetSensorSerialNo(out string value_out)
        {
            return GetSensorSerialNo(out value_out, DeviceValueID.SensorSerialNo);
        }

        public override bool SetSensorSerialNo(ulong new_serial_number)
        {
            return SetSensorSerialNo(new_serial_number, DeviceValueID.SensorSerialNo);
        }

        public override bool GetUniqueId(out string value_out)
        {
            return GetUniqueId(out value_out, DeviceValueID.CPU_ID);
        }

        /// <summary>
        /// Calibration status and state both come from the one Flow_CalibStatus register.
        /// </summary>
        protected override bool GetFlow_CalibStatus(out CalibrationErrorStatus status_out, out CalibrationState state_out)
        {
            return GetFlow_CalibStatus(out status_out, out state_out, DeviceValueID.Flow_CalibStatus);
        }
    }
}
