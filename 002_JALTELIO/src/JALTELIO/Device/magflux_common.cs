/*
 * Provides the shared logic for a Modbus flow meter driver. Derived classes supply register IDs
 * through the abstract members, and the protected helpers look each ID up in _Regs, read or write
 * the register, and log any failure before returning false. On each call, the background-read
 * override reads one group of status registers into private fields. UpdateDeviceHealthy then turns
 * those fields into a healthy flag plus filtered and unfiltered message lists, which
 * GetDeviceHealthy, GetDeviceErrorMessages and GetDeviceStatus hand out. Calibration points are
 * written with an Enter, write, Confirm command sequence, read back and compared, and Abort is
 * sent on failure. When _runAs is Mock, most getters return fixed or simulated values instead of
 * reading the device.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using JALTELIO.Base;
using JALTELIO.Communication;
using JALTELIO.Device;
using JALTELIO.Device.Description;
using JALTELIO.Device.Description.MagFlux6000;
using JALTELIO.Device.Value;
using JALTELIO.MagFlux;

namespace JALTELIO.Device
{
    //Implements IMagFlux
    //Implements IMagFluxRequestProtocol
    //Inherit from ModbusDeviceCom
    internal abstract class magflux_common :  ModbusDeviceCom, IMagFlux, IMagFluxRequestProtocol
    {
        /// <summary>
        /// Fixed at construction. When it is RUN_TYPE.Mock, the read paths return fixed or
        /// simulated values and the background service only marks the device healthy, without
        /// building register requests.
        /// </summary>
        protected RUN_TYPE _runAs;
        /// <summary>
        /// Register map that every helper uses to turn a DeviceValueID into the MsgValueDescription
        /// passed to the read and write calls. It is only read in this class, so a derived class
        /// has to assign it before any non-mock register access.
        /// </summary>
        protected Description.MagFlux6000.IRegListClass _Regs;
        /// <summary>
        /// Both register versions are set to 0 by every Connect(comport, id) call and are reported
        /// as decimal text by GetRegisterVersion and GetAPIRegisterVersion.
        /// </summary>
        protected int _DeviceRegisterVersion { get; set; }
        protected int _APIRegisterVersion { get; set; }
        //Default ignore
        protected static readonly bool _IgnoreFailOnEmptyPipeOnHealthyDefault = false;
        /// <summary>
        /// The two application-control values. The mock branch of GetApplicationCntl reports
        /// _Mock_ApplicationCntl, which starts as the second of them.
        /// </summary>
        protected static readonly int _ApplicationCntl_APP_EXT_MODBUS_ACCESS = 0;
        protected static readonly int _ApplicationCntl_MET_MODBUS_ACCESS = 1;
        protected int _Mock_ApplicationCntl = _ApplicationCntl_MET_MODBUS_ACCESS;

        /// <summary>
        /// Implemented by derived classes. The protected GetApplicationCntl overload below performs
        /// the actual U16 read once it is given the register ID.
        /// </summary>
        public abstract bool GetApplicationCntl(out int value_out);
        public abstract bool SetApplicationCntl(ushort new_value);

        public abstract  bool GetDeviceID(out int value_out);
        public abstract bool SetDeviceID(ushort new_id);

        #region Metrology
        /// <summary>
        /// Setters that call IsMetrologyReadOnly return false without writing while this is true.
        /// It starts true and no code in this class clears it.
        /// </summary>
        protected bool _IsMetrologyReadOnly = true;
        public bool IsMetrologyReadOnly()
        {
            return _IsMetrologyReadOnly;
        }
        /// <summary>
        /// Device-type codes. Of these, only the calibration value is used here, as the value the
        /// mock branch of Get_DeviceType reports.
        /// </summary>
        protected readonly int _DeviceType_Metrology_Calibration = 63;
        protected readonly int _DeviceType_Metrology_Release = 60;
        protected readonly int _DeviceType_Magflux_Application = 61;
        #region Status Bits
        /// <summary>
        /// Message snapshots published by UpdateDeviceHealthy. That method assigns freshly built
        /// lists rather than editing these, so a list already handed out by GetDeviceErrorMessages
        /// keeps its content.
        /// </summary>
        private List<string> _DeviceHealthyMsgList = new List<string>();
        private List<string> _DeviceHealthyMsgListNotFiltered = new List<string>();
        /// <summary>
        /// When true, the background pass clears bit 0 of the filtered out-of-specification group,
        /// and UpdateDeviceHealthy no longer fails health because empty-pipe detection is enabled.
        /// </summary>
        private bool _IgnoreFailOnEmptyPipeOnHealthy = _IgnoreFailOnEmptyPipeOnHealthyDefault;
        /// <summary>
        /// Null until the first background pass completes UpdateDeviceHealthy or fails.
        /// GetDeviceHealthy blocks while it is null.
        /// </summary>
        private bool? _DeviceHealthy = null;
        /// <summary>
        /// Raw empty-pipe word: bit 0 flags detection as enabled and bits 1-3 carry the pipe state.
        /// A failed read stores 0xFFFF here through the out argument of GetEmptyPipeStatus.
        /// </summary>
        private ushort _Met_U16EmptyPipeStatus = 0;
        /// <summary>
        /// Each status group is held twice. The NotFiltered value is the raw register, and the
        /// plain value is the same bits after that group's mask from magflux_metrology_conf. The
        /// _txt strings hold the matching translations. UInt32.MaxValue in _Met_U32Failure marks a
        /// failed read or unhandled result.
        /// </summary>
        private uint _Met_U32Failure = 0;
        private string _Met_U32Failure_txt = "";
        private uint _Met_U32FailureNotFiltered = 0;
        private string _Met_U32FailureNotFiltered_txt = "";
        private uint _Met_U32FunctionCheck = 0;
        private string _Met_U32FunctionCheck_txt = "";
        private uint _Met_U32FunctionCheckNotFiltered = 0;
        private string _Met_U32FunctionCheckNotFiltered_txt = "";
        private uint _Met_U32OutOfSpecification = 0;
        private string _Met_U32OutOfSpecification_txt = "";
        private uint _Met_U32OutOfSpecificationNotFiltered = 0;
        private string _Met_U32OutOfSpecificationNotFiltered_txt = "";
        private uint _Met_U32Maintenance = 0;
        private string _Met_U32Maintenance_txt = "";
        private uint _Met_U32MaintenanceNotFiltered = 0;
        private string _Met_U32MaintenanceNotFiltered_txt = "";
        private uint _Met_U32Miscellaneous = 0;
        private string _Met_U32Miscellaneous_txt = "";
        private uint _Met_U32MiscellaneousNotFiltered = 0;
        private string _Met_U32MiscellaneousNotFiltered_txt = "";
        /// <summary>
        /// Calibration error status and state from stage 2 of the background cycle. A nonzero
        /// status makes UpdateDeviceHealthy report the device unhealthy.
        /// </summary>
        private CalibrationErrorStatus _Met_U16Flow_CalibStatus = CalibrationErrorStatus.AllOK;
        private CalibrationState _Met_U16Flow_CalibStatusState = CalibrationState.Normal;
        #endregion Status Bits
        #endregion Metrology
        /// <summary>
        /// Applies the default empty-pipe ignore flag and records whether the object runs against
        /// real hardware or as a mock.
        /// </summary>
        public magflux_common(RUN_TYPE runAs = RUN_TYPE.Normal)
        {
            SetIgnoreFailOnEmptyPipeOnHealthy(_IgnoreFailOnEmptyPipeOnHealthyDefault);
            _runAs = runAs;
        }
        #region Implements IMagFlux
        /// <summary>
        /// Tries 19200 baud with even parity first and, if that fails, 9600 baud with even parity,
        /// returning whether either attempt connected. Before trying, it resets the ignore flag and
        /// both register versions. In Mock mode it returns true before any port object is built.
        /// </summary>
        public bool Connect(string comport, ushort id = 1)
        {
            try
            {
                SetIgnoreFailOnEmptyPipeOnHealthy(_IgnoreFailOnEmptyPipeOnHealthyDefault);
                bool okay = false;

                _APIRegisterVersion = 0;
                _DeviceRegisterVersion = 0;

                uint baudRate = 19200;
                var parity = Parity.Even;
                if (_runAs == RUN_TYPE.Mock) return true; //test
                okay = Connect(comport, id, baudRate, parity);
                // A false from the first attempt, not an exception, triggers the slower retry. An
                // exception from either attempt is logged and ends in false.
                if (okay == false)
                {
                    baudRate = 9600;
                    parity = Parity.Even;
                    if (_runAs == RUN_TYPE.Mock) return true; //test
                    okay = Connect(comport, id, baudRate, parity);
                }

                return okay;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(), $"Fail to open connection", ex);
            }
            return false;
        }
        /// <summary>
        /// Wraps the port name, baud rate and parity in a ModbusCom and hands it, with the unit ID,
        /// to the base class Connect. Constructor or connect exceptions are logged and turned into
        /// false.
        /// </summary>
        public bool Connect(string comport, ushort id, uint baudRate, Parity parity)
        {
            try
            {
                ModbusCom _comInfo = new ModbusCom(comport, baudRate, parity, 3);
                return Connect(id, _comInfo);
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(), $"Fail to open connection", ex);
            }
            return false;
        }
        /// <summary>
        /// Reads the standard device-type register as a U16. A null result or an exception gives -1
        /// and false. IsDeviceID_Free relies on this read failing when no device answers at a unit
        /// ID.
        /// </summary>
        public bool Get_DeviceType(out int value_out)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = _DeviceType_Metrology_Calibration;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(DeviceValueID.Std_Devicetype);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = -1;
            return false;
        }
        /// <summary>
        /// Shared U16 read for the application-control register named by the derived class. A null
        /// result or an exception gives -1 and false.
        /// </summary>
        protected bool GetApplicationCntl(out int value_out, DeviceValueID ApplicationCntl)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = _Mock_ApplicationCntl;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(ApplicationCntl);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, this.ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = -1;
            return false;
        }
        /// <summary>
        /// Reports whether no device answers at id_to_check. It temporarily points Device_ID at
        /// that ID, tries a device-type read, and restores the original ID and background checking
        /// on both normal and exception paths.
        /// </summary>
        public bool IsDeviceID_Free(uint id_to_check)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                // Mock rule: every ID except the current one counts as free.
                return !(Device_ID == id_to_check);
            }
            var did = Device_ID;
            try
            {
                bool okay = false;

                // Asking about the current ID skips the probe and returns false, because okay
                // stays false.
                if (id_to_check != Device_ID)
                {
                    // Background reads are stopped before Device_ID is switched, so the status
                    // cycle does not address the probed ID in the meantime.
                    StopBackgroundChecking();
                    Device_ID = (ushort)id_to_check;
                    try
                    {
                        int dt;
                        // A failed device-type read means nothing answered, so the ID is free. Any
                        // reply means a device already uses it.
                        okay = !Get_DeviceType(out dt);
                    }
                    catch (Exception ex)
                    {
                        _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail to check for free Device ID", ex);
                    }
                    // The original ID is restored before background checking restarts, so later
                    // background reads go to the connected device again.
                    Device_ID = did;
                    StartBackgroundChecking();
                }
                return okay;
            }
            catch (Exception ex)
            {
                // Recovery path if something throws outside the inner try: the ID and the
                // background service are restored and the ID is reported as not free.
                Device_ID = did;
                StartBackgroundChecking();
            }
            return false;
        }


        /// <summary>
        /// Getter and setter for the empty-pipe ignore flag. SetPCBToDemoDefaults sets it
        /// temporarily and restores the earlier value in its finally block.
        /// </summary>
        public bool GetIgnoreFailOnEmptyPipeOnHealthy()
        {
            return _IgnoreFailOnEmptyPipeOnHealthy;
        }
        public void SetIgnoreFailOnEmptyPipeOnHealthy(bool doIgnore)
        {
            _IgnoreFailOnEmptyPipeOnHealthy = doIgnore;
        }
        /// <summary>
        /// Stage of the background read cycle. Stage 0 reads the five status groups, 1 the
        /// empty-pipe word and 2 the calibration status, while 3 only wraps back to 0. A full cycle
        /// therefore takes four calls.
        /// </summary>
        private int _HandlerBackgroundReadStageNow = 0;
        /// <summary>
        /// One background step. It reads the registers for the current stage into the status fields
        /// and then recomputes health from everything stored so far. Stages that were not read this
        /// call keep their previous values.
        /// </summary>
        protected override void RunBackgroundReadServiceFunction()
        {
            try
            {
                if (_runAs == RUN_TYPE.Mock)
                {
                    // The mock branch sets healthy on every call and never advances the stage
                    // counter.
                    _DeviceHealthy = true;
                    return;
                }
                // Post-increment: this call handles the old stage, and the next call handles the
                // following one.
                int now = _HandlerBackgroundReadStageNow++;
                switch (now)
                {

                    case 0:
                        {
                            DeviceValueID
                            Met_U32Failure, Met_U32FunctionCheck, Met_U32OutOffSpec, Met_U32Maint, Met_U32Miscellaneous;

                            // The derived class chooses which five register IDs hold the failure,
                            // function-check, out-of-specification, maintenance and miscellaneous
                            // bits.
                            GetStatusIDs(out Met_U32Failure, out Met_U32FunctionCheck, out Met_U32OutOffSpec, out Met_U32Maint, out Met_U32Miscellaneous);
                            MsgValueDescription cmdFailure = _Regs.GetDataObj(Met_U32Failure);
                            MsgValueDescription cmdFunctionCheck = _Regs.GetDataObj(Met_U32FunctionCheck);
                            MsgValueDescription cmdOutOffSpec = _Regs.GetDataObj(Met_U32OutOffSpec);
                            MsgValueDescription cmdMaint = _Regs.GetDataObj(Met_U32Maint);
                            MsgValueDescription cmdMiscellaneous = _Regs.GetDataObj(Met_U32Miscellaneous);
                            // All five groups go out as one batch read, and the results are told
                            // apart below by their Info description.
                            var cmds = new List<MsgValueDescription>
                            {
                            cmdFailure,
                            cmdFunctionCheck,
                            cmdOutOffSpec,
                            cmdMaint,
                            cmdMiscellaneous,
                            };
                            
                            try
                            {
                                // A null list leaves every status field unchanged. Inside the
                                // list, null or not-okay results are skipped, so that group keeps
                                // its last value.
                                var dataList = read(cmds);
                                if (dataList != null)
                                {
                                    foreach (var data in dataList)
                                    {
                                        if (data != null &&
                                            data.IsOkay == true)
                                        {
                                            try
                                            {
                                                // Convert.ToUInt32 throws for data that cannot be
                                                // converted. That exception is wrapped below and
                                                // ends the pass with the failure group set to
                                                // unknown.
                                                uint data_u32 = Convert.ToUInt32(data.Data);
                                                // Each result is assigned to its group by comparing
                                                // its Info with the five descriptions built above.
                                                if (data.Info == cmdFailure)
                                                {
                                                    // The raw value is stored before masking.
                                                    // TranslateValue only runs when the value differs
                                                    // from the stored one, so the text is rebuilt on
                                                    // change alone.
                                                    if(_Met_U32FailureNotFiltered != data_u32) TranslateValue(ref _Met_U32FailureNotFiltered, ref _Met_U32FailureNotFiltered_txt, data_u32, data.Info );
                                                    // The filtered value keeps only the bits selected by
                                                    // the failure mask. Only filtered values decide the
                                                    // healthy flag.
                                                    data_u32 = data_u32 & Description.MagFlux6000.magflux_metrology_conf.UseStatusBitMask_Failure;
                                                    if (_Met_U32Failure != data_u32) TranslateValue(ref _Met_U32Failure, ref _Met_U32Failure_txt, data_u32, data.Info);
                                                }
                                                else if (data.Info == cmdFunctionCheck)
                                                {
                                                    if (_Met_U32FunctionCheckNotFiltered != data_u32) TranslateValue(ref _Met_U32FunctionCheckNotFiltered, ref _Met_U32FunctionCheckNotFiltered_txt, data_u32, data.Info);
                                                    data_u32 = data_u32 & Description.MagFlux6000.magflux_metrology_conf.UseStatusBitMask_FuncChk;
                                                    if (_Met_U32FunctionCheck != data_u32) TranslateValue(ref _Met_U32FunctionCheck, ref _Met_U32FunctionCheck_txt, data_u32, data.Info);
                                                }
                                                else if (data.Info == cmdOutOffSpec)
                                                {
                                                    if (_Met_U32OutOfSpecificationNotFiltered != data_u32) TranslateValue(ref _Met_U32OutOfSpecificationNotFiltered, ref _Met_U32OutOfSpecificationNotFiltered_txt, data_u32, data.Info);
                                                    data_u32 = data_u32 & Description.MagFlux6000.magflux_metrology_conf.UseStatusBitMask_OutOffSpec;
                                                    // With the ignore flag set, bit 0 of the filtered
                                                    // out-of-specification value is cleared. For
                                                    // example, a masked value of 0x5 is stored as 0x4,
                                                    // while the unfiltered copy still holds 0x5.
                                                    if (GetIgnoreFailOnEmptyPipeOnHealthy())
                                                    {
                                                        data_u32 = data_u32 & ~1u;
                                                    }
                                                    if (_Met_U32OutOfSpecification != data_u32) TranslateValue(ref _Met_U32OutOfSpecification, ref _Met_U32OutOfSpecification_txt, data_u32, data.Info);
                                                }
                                                else if (data.Info == cmdMaint)
                                                {
                                                    if (_Met_U32MaintenanceNotFiltered != data_u32) TranslateValue(ref _Met_U32MaintenanceNotFiltered, ref _Met_U32MaintenanceNotFiltered_txt, data_u32, data.Info);
                                                    data_u32 = data_u32 & Description.MagFlux6000.magflux_metrology_conf.UseStatusBitMask_Maint;
                                                    if (_Met_U32Maintenance != data_u32) TranslateValue(ref _Met_U32Maintenance, ref _Met_U32Maintenance_txt, data_u32, data.Info);
                                                }
                                                else if (data.Info == cmdMiscellaneous)
                                                {
                                                    if (_Met_U32MiscellaneousNotFiltered != data_u32) TranslateValue(ref _Met_U32MiscellaneousNotFiltered, ref _Met_U32MiscellaneousNotFiltered_txt, data_u32, data.Info);
                                                    data_u32 = data_u32 & Description.MagFlux6000.magflux_metrology_conf.UseStatusBitMask_Misc;
                                                    if (_Met_U32Miscellaneous != data_u32) TranslateValue(ref _Met_U32Miscellaneous, ref _Met_U32Miscellaneous_txt, data_u32, data.Info);
                                                }
                                                else
                                                {
                                                    // A result that matches none of the five
                                                    // descriptions marks the failure group unknown, and
                                                    // the throw ends the rest of this batch.
                                                    _Met_U32Failure = UInt32.MaxValue;
                                                    throw new NotImplementedException("Missing handling");
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Adds the register name and rethrows. The handler
                                                // below logs the error and sets the failure group to
                                                // UInt32.MaxValue, and any results left in the batch
                                                // go unprocessed.
                                                throw new Exception($"Failing of {_logger.GetCurrentMethod(data.Info.Name)}", ex);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                _logger.AddFuncLog(true, ToString(), $"RunBackgroundReadServiceFunction", $"Fail to read status values", ex);
                                // Makes UpdateDeviceHealthy report "System error has unknown
                                // error" and mark the device unhealthy.
                                _Met_U32Failure = UInt32.MaxValue;
                            }
                        }
                        break;
                    case 1:
                        {
                            // The out argument writes straight into the field, so a failed read
                            // leaves 0xFFFF there. UpdateDeviceHealthy then treats detection as
                            // enabled and adds the unknown-error message.
                            if (!GetEmptyPipeStatus(out _Met_U16EmptyPipeStatus))
                            {
                                _logger.AddFuncLog(true, ToString(), $"GetEmptyPipeStatus", $"Fail to read value");
                                break;
                            }
                        }
                        break;
                    case 2:
                        {
                            // On a failed read both fields receive their UnknownError values, and
                            // the nonzero status then fails health.
                            if (!GetFlow_CalibStatus(out _Met_U16Flow_CalibStatus, out _Met_U16Flow_CalibStatusState))
                            {
                                _logger.AddFuncLog(true, ToString(), $"GetFlow_CalibStatus", $"Fail to read value");
                                break;
                            }
                        }
                        break;
                    default:
                        // The wrap stage performs no register read, but health is still recomputed
                        // below.
                        _HandlerBackgroundReadStageNow = 0;
                        break;
                }
                // Runs after every stage, so the healthy flag and message lists change after each
                // single register group is read.
                UpdateDeviceHealthy();
            }
            catch (Exception ex)
            {
                // Any exception escaping the stages or the update marks the device unhealthy and
                // replaces both message lists with one generic entry.
                _DeviceHealthy = false;
                _DeviceHealthyMsgList = new List<string>() { "Unknown failing for updating device healthy" };
                _DeviceHealthyMsgListNotFiltered = new List<string>() { "Unknown failing for updating device healthy" };
            }
        }
        /// <summary>
        /// Supplies the register IDs of the five status groups read in stage 0, in failure,
        /// function-check, out-of-specification, maintenance, miscellaneous order.
        /// </summary>
        protected abstract void GetStatusIDs(out DeviceValueID StatusBits_Failure, out DeviceValueID StatusBits_FunctionCheck, out DeviceValueID StatusBits_OutOfSpecification, out DeviceValueID StatusBits_Maintenance, out DeviceValueID StatusBits_Miscellaneous);
        /// <summary>
        /// Stores the value and builds its text. Zero gives an empty string. A register with a
        /// translation in _Regs gets its translated bit texts joined into one string. Anything else
        /// is shown as hex, so 0x12 with no translation becomes "0x12".
        /// </summary>
        private void TranslateValue(ref uint to, ref string to_txt, uint statusbits, MsgValueDescription info)
        {
            to = statusbits;
            if (statusbits == 0)
            {
                to_txt = "";
            }
            else if (info != null && _Regs.HasTranslation(info.ID))
            {
                var valueTransObjs = _Regs.GetDataTransObjs(info.ID);
                to_txt = StringConvert.ToSingleString(valueTransObjs.DataTransValue(statusbits));
            }
            else
            {
                to_txt = $"0x{statusbits:X}";
            }
        }
        /// <summary>
        /// Rebuilds health from the stored fields alone, without device reads. Failure,
        /// function-check and out-of-specification bits make the device unhealthy, while
        /// maintenance and miscellaneous bits only add messages. Unfiltered values feed a second
        /// list that never affects the flag. The flag and both lists are assigned together at the
        /// end.
        /// </summary>
        private void UpdateDeviceHealthy()
        {
            try
            {
                bool healthyOkay = true;
                var newMsgList = new List<string>();

                ///Filtered in front 
                var newMsgListNotFiltered = new List<string>();

                if (_Met_U32Failure != 0)
                {
                    healthyOkay = false;
                    AppendStatus("System error", _Met_U32Failure, _Met_U32Failure_txt, ref newMsgList);
                }
                if (_Met_U32FunctionCheck != 0)
                {
                    healthyOkay = false;
                    AppendStatus("System Function check", _Met_U32FunctionCheck, _Met_U32FunctionCheck_txt, ref newMsgList);
                }
                if (_Met_U32OutOfSpecification != 0)
                {
                    healthyOkay = false;
                    AppendStatus("System Out Of Specification", _Met_U32OutOfSpecification, _Met_U32OutOfSpecification_txt, ref newMsgList);
                }
                if (_Met_U32Maintenance != 0)
                {
                    AppendStatus("System Maintenance", _Met_U32Maintenance, _Met_U32Maintenance_txt, ref newMsgList);
                }
                if (_Met_U32Miscellaneous != 0)
                {
                    AppendStatus("System Miscellaneous", _Met_U32Miscellaneous, _Met_U32Miscellaneous_txt, ref newMsgList);
                }
                //Not Filtered
                if (_Met_U32FailureNotFiltered != 0)
                {
                    AppendStatus("System error", _Met_U32FailureNotFiltered, _Met_U32FailureNotFiltered_txt, ref newMsgListNotFiltered);
                }
                if (_Met_U32FunctionCheckNotFiltered != 0)
                {
                    AppendStatus("System Function check", _Met_U32FunctionCheckNotFiltered, _Met_U32FunctionCheckNotFiltered_txt, ref newMsgListNotFiltered);
                }
                if (_Met_U32OutOfSpecificationNotFiltered != 0)
                {
                    AppendStatus("System Out Of Specification", _Met_U32OutOfSpecificationNotFiltered, _Met_U32OutOfSpecificationNotFiltered_txt, ref newMsgListNotFiltered);
                }
                if (_Met_U32MaintenanceNotFiltered != 0)
                {
                    AppendStatus("System Maintenance", _Met_U32MaintenanceNotFiltered, _Met_U32MaintenanceNotFiltered_txt, ref newMsgListNotFiltered);
                }
                if (_Met_U32MiscellaneousNotFiltered != 0)
                {
                    AppendStatus("System Miscellaneous", _Met_U32MiscellaneousNotFiltered, _Met_U32MiscellaneousNotFiltered_txt, ref newMsgListNotFiltered);
                }



                // When bit 0 is set and the ignore flag is off, the device counts as unhealthy
                // whatever the state bits say. The state sits in bits 1-3: a word of 3 gives (3 >>
                // 1) & 7 = 1, "Pipe Empty"; 5 gives 2, "Pipe Below Half"; 9 gives 4, "Pipe Above
                // full".
                if (((int)_Met_U16EmptyPipeStatus & 1) != 0)
                { //empty detection is enabled
                    if (GetIgnoreFailOnEmptyPipeOnHealthy() == false)
                    {
                        healthyOkay = false;
                    }
                    switch ((_Met_U16EmptyPipeStatus >> 1) & 0x07)
                    {
                        case 0x01:
                            newMsgList.Add("Pipe Empty");
                            break;
                        case 0x02:
                            newMsgList.Add("Pipe Below Half");
                            break;
                        case 0x04:
                            newMsgList.Add("Pipe Above full");
                            break;
                        default:
                            // 0xFFFF, left by a failed read, has state bits 7 and lands here.
                            // Other unlisted states add no message.
                            if (_Met_U16EmptyPipeStatus == ushort.MaxValue)
                            {
                                newMsgList.Add("Pipe Empty has unknown error");
                            }
                            break;
                    }

                }
                // UnknownError, from a failed read, counts as nonzero as well, so an unreadable
                // calibration status both fails health and adds a text.
                if (_Met_U16Flow_CalibStatus != 0)
                {
                    healthyOkay = false;
                    newMsgList.Add(GetCalErrText(_Met_U16Flow_CalibStatus));
                }
                _DeviceHealthy = healthyOkay;
                _DeviceHealthyMsgList = newMsgList;
                _DeviceHealthyMsgListNotFiltered = newMsgListNotFiltered;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail updating device healthy", ex);
                _DeviceHealthy = false;
            }
        }
        /// <summary>
        /// UInt32.MaxValue produces a one-line unknown-error entry. Any other value produces a
        /// block framed by "--- heading ---" lines, with the translated text between them unless it
        /// is empty.
        /// </summary>
        private void AppendStatus(string heading, uint status, string status_txt, ref List<string> newMsgList)
        {
            if (status == uint.MaxValue)
            {
                newMsgList.Add(heading + " has unknown error");
            }
            else
            {
                string msg = "--- " + heading + " ---";
                if (!string.IsNullOrEmpty(status_txt))
                {
                    msg = msg + $"\n{status_txt}";
                }
                msg = msg + "\n--- \n";

                newMsgList.Add(msg);
            }
        }
        #region Metrology Calibration

        /// <summary>
        /// Builds each register-pair list the first time it is needed, from the IDs the derived
        /// class supplies. Later calls reuse the lists, so the point layout is fixed after first
        /// use.
        /// </summary>
        private void InitCalibration()
        {
            if (_NewCalRegInfoList == null)
            {
                _NewCalRegInfoList = new List<CalPointsRegInfo>();
                var ids = GetNewCalIDs();
                foreach (var id in ids)
                {
                    var id_ref = _Regs.GetDataObj(id.Reference);
                    var id_rep = _Regs.GetDataObj(id.Reported);

                    _NewCalRegInfoList.Add(
                        new CalPointsRegInfo(id_ref, id_rep)
                        );
                }
            }
            if (_PresentCalRegInfoList == null)
            {
                _PresentCalRegInfoList = new List<CalPointsRegInfo>();
                var ids = GetPresentCalIDs();
                foreach (var id in ids)
                {
                    var id_ref = _Regs.GetDataObj(id.Reference);
                    var id_rep = _Regs.GetDataObj(id.Reported);

                    _PresentCalRegInfoList.Add(
                        new CalPointsRegInfo(id_ref, id_rep)
                        );
                }
            }
        }
        /// <summary>
        /// New and present calibration pairs. SetCalibrationPoints writes the new list, and
        /// GetCalibrationPoints reads the present list.
        /// </summary>
        private List<CalPointsRegInfo> _NewCalRegInfoList = null;
        private List<CalPointsRegInfo> _PresentCalRegInfoList = null;
        protected abstract CalPointIDs[] GetNewCalIDs();
        protected abstract CalPointIDs[] GetPresentCalIDs();
        /// <summary>
        /// Capacity equals the number of new calibration register pairs. SetCalibrationPoints
        /// rejects larger sets and pads smaller ones up to it.
        /// </summary>
        public int GetCalibrationPointsMax()
        {
            InitCalibration();
            return _NewCalRegInfoList.Count;
        }


        /// <summary>
        /// GetCalErrStatus fills this from bits 8-11 of the calibration status word, so decoded
        /// values lie in 0..15. UnknownError lies outside that range and comes only from a failed
        /// read.
        /// </summary>
        [Flags]
        protected enum CalibrationErrorStatus : int
        {
            AllOK = 0,
            ErrorInPoint = 1,
            ErrorInGradient = 2,
            GeneralError = 0x0F,
            UnknownError = UInt16.MaxValue,
        }
        /// <summary>
        /// GetCurrentCalState can decode only 0 or 1. UnknownError is set only when the status read
        /// fails.
        /// </summary>
        protected enum CalibrationState : int
        {
            Normal = 0,
            CalibrationMode = 1,
            UnknownError = 2,
        }
        /// <summary>
        /// Command codes written to the flow calibration control register by SetCalCommand.
        /// SetCalibrationPoints sends Enter, then Confirm, and AbortDeviceForCalibration sends
        /// Abort.
        /// </summary>
        protected enum CalibrationCommand : int
        {
            Unused = 0x00,
            Enter = 0x01,
            Confirm = 0x02,
            Abort = 0x03,
            UnknownError = UInt16.MaxValue,
        }

        /// <summary>
        /// Bundles the six register IDs that GetSensorInfo reads in one batch, so each derived
        /// class can name its own registers.
        /// </summary>
        protected class SensorInfoIDs
        {
            internal DeviceValueID CalibrationVersion;
            internal DeviceValueID SamplingSchemeCode;
            internal DeviceValueID CoilDriverFrequencyConfig;
            internal DeviceValueID PipeDiameterConfig_mm;
            internal DeviceValueID FlangeType;
            internal DeviceValueID SensorSerialNo;

            public SensorInfoIDs(DeviceValueID calibrationVersion, DeviceValueID samplingSchemeCode, DeviceValueID coilDriverFrequencyConfig, DeviceValueID pipeDiameterConfig_mm, DeviceValueID flangeType, DeviceValueID sensorSerialNo)
            {
                CalibrationVersion = calibrationVersion;
                SamplingSchemeCode = samplingSchemeCode;
                CoilDriverFrequencyConfig = coilDriverFrequencyConfig;
                PipeDiameterConfig_mm = pipeDiameterConfig_mm;
                FlangeType = flangeType;
                SensorSerialNo = sensorSerialNo;
            }
        }


        /// <summary>
        /// Takes bits 8-11 of the status word. For example, 0x0201 gives (0x0201 &amp; 0xF00)
        /// &gt;&gt; 8 = 2, which is ErrorInGradient.
        /// </summary>
        private CalibrationErrorStatus GetCalErrStatus(ushort CalibStatus)
        {
            int bits = (CalibStatus & (0xF00)) >> 8;
            try
            {
                return (CalibrationErrorStatus)(bits);
            }
            catch (Exception)
            {
            }
            return CalibrationErrorStatus.UnknownError;

        }

        /// <summary>
        /// Appends the text in square brackets and returns the updated string, so "Normal" becomes
        /// "[Normal]".
        /// </summary>
        private static string AppendErrorTxt(ref string to, string append)
        {
            to = to + $"[{append}]";
            return to;
        }
        /// <summary>
        /// Maps a single named status to bracketed text. Combined flags such as 3, and
        /// GeneralError, fall to the default branch and show the value in hex.
        /// </summary>
        private string GetCalErrText(CalibrationErrorStatus status)
        {
            string text = "";
            switch (status)
            {
                case CalibrationErrorStatus.AllOK:
                    AppendErrorTxt(ref text, "All Cal OK");
                    break;
                case CalibrationErrorStatus.ErrorInPoint:
                    AppendErrorTxt(ref text, "Error in point");
                    break;
                case CalibrationErrorStatus.ErrorInGradient:
                    AppendErrorTxt(ref text, "Error in gradient");
                    break;
                case CalibrationErrorStatus.UnknownError:
                    AppendErrorTxt(ref text, "Unknown error");
                    break;
                default:
                    AppendErrorTxt(ref text, $"Unknown error 0x{status:X}");
                    break;
            }
            return text;
        }
        private string GetCalStateText(CalibrationState state)
        {
            string text = "";
            switch (state)
            {
                case CalibrationState.Normal:
                    AppendErrorTxt(ref text, "Normal");
                    break;
                case CalibrationState.CalibrationMode:
                    AppendErrorTxt(ref text, "Calibration Mode");
                    break;
                case CalibrationState.UnknownError:
                    AppendErrorTxt(ref text, "Unknown error");
                    break;
                default:
                    AppendErrorTxt(ref text, $"Unknown state 0x{state:X}");
                    break;
            }
            return text;
        }
        /// <summary>
        /// Uses bit 0 alone. For example, 0x0201 gives 1, which is CalibrationMode.
        /// </summary>
        private CalibrationState GetCurrentCalState(ushort CalibStatus)
        {
            int bits = (CalibStatus & (0x01));
            try
            {
                return (CalibrationState)(bits);
            }
            catch (Exception)
            {
            }
            return CalibrationState.UnknownError;

        }
        /// <summary>
        /// Uses bits 2-3. For example, 0x0004 gives (0x0004 &amp; 0x0C) &gt;&gt; 2 = 1, which is
        /// CalibrationMode.
        /// </summary>
        private CalibrationState GetPreviousCalState(ushort CalibStatus)
        {
            int bits = (CalibStatus & (0x03 << 2)) >> 2;
            try
            {
                return (CalibrationState)(bits);
            }
            catch (Exception)
            {
            }
            return CalibrationState.UnknownError;

        }
        /// <summary>
        /// Uses bit 5 alone, so the result is 0 (Unused) or 1 (Enter). For example, 0x0020 gives
        /// Enter.
        /// </summary>
        private CalibrationCommand GetPreviousCalCommand(ushort CalibStatus)
        {
            int bits = (CalibStatus & (0x01 << 5)) >> 5;
            try
            {
                return (CalibrationCommand)(bits);
            }
            catch (Exception)
            {
            }
            return CalibrationCommand.UnknownError;

        }
        /// <summary>
        /// Command codes for the electrode correction control register, sent by
        /// SetElectrodeBoardCorrectionFactor in Enter, Confirm or Abort order.
        /// </summary>
        private enum ElectrodeCalCmd : int
        {
            Enter = 0x01,
            Confirm = 0x02,
            Abort = 0x03,
        }
        /// <summary>
        /// Writes the command as a U16 to the given control register. While metrology is read-only
        /// it returns false without writing, and exceptions are swallowed into false.
        /// </summary>
        protected bool SetCalCommand(CalibrationCommand command, DeviceValueID Flow_CalibCtrl)
        {
            bool okay = false;
            try
            {
                if (IsMetrologyReadOnly() == true)
                {
                    return false;
                }
                okay = write_U16(_Regs.GetDataObj(Flow_CalibCtrl), (ushort)command);
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        /// <summary>
        /// The derived class supplies its control register ID. The calibration methods below call
        /// this overload.
        /// </summary>
        protected abstract bool SetCalCommand(CalibrationCommand command);
        /// <summary>
        /// Hands out the current filtered snapshot and always reports true. A mock gets a new empty
        /// list instead.
        /// </summary>
        public bool GetDeviceErrorMessages(out List<String> status_list_out)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                status_list_out = new List<string>();
                return true;
            }
            status_list_out = _DeviceHealthyMsgList;
            return true;
        }
        public bool GetDeviceErrorMessagesNotFiltered(out List<String> status_list_out)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                status_list_out = new List<string>();
                return true;
            }
            status_list_out = _DeviceHealthyMsgListNotFiltered;
            return true;
        }

        /// <summary>
        /// Adds one number per set bit: the bit position plus the offset. For example, 0b101 with
        /// offset 100 adds 100 and 102. Offsets 100 apart keep the groups from overlapping, since
        /// positions stay below 32.
        /// </summary>
        private void AppendStatusNo(ref List<UInt16> asNo, uint statusBits, UInt16 numbOffset)
        {
            for (UInt16 shiftN = 0; shiftN < 32 && statusBits != 0; statusBits >>= 1, shiftN++)
            {
                if ((statusBits & 1u) != 0)
                {
                    UInt16 aNo = (UInt16)(shiftN + numbOffset);
                    asNo.Add(aNo);
                }
            }
        }


        /// <summary>
        /// Packs health, both message lists and the stored status groups into a DeviceStatus. Each
        /// nonzero group sets its StatusBits field and adds alarm numbers with offsets 100 failure,
        /// 200 function check, 300 maintenance, 400 out of specification and 500 miscellaneous.
        /// </summary>
        public bool GetDeviceStatus(out DeviceStatus status_out)
        {
            try
            {
                bool okay = true;
                status_out = new DeviceStatus();
                // GetDeviceHealthy can throw after its five-second wait. The catch below then
                // returns a null status and false.
                status_out.IsHealthy = GetDeviceHealthy();
                okay &= GetDeviceErrorMessages(out status_out.AsText);
                GetDeviceErrorMessagesNotFiltered(out status_out.AsTextNotFiltered);


                // Filtered groups fill AsAlarmNumber, and the unfiltered copies fill
                // AsAlarmNumberNotFiltered below, using the same offsets.
                status_out.AsAlarmNumber = new List<ushort>();
                uint healthyCodeFilter = 0;

                healthyCodeFilter = _Met_U32Failure;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_Failure = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumber, healthyCodeFilter, 100);
                }
                healthyCodeFilter = _Met_U32FunctionCheck;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_FunctionCheck = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumber, healthyCodeFilter, 200);
                }
                healthyCodeFilter = _Met_U32OutOfSpecification;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_OutOfSpecification = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumber, healthyCodeFilter, 400);
                }
                healthyCodeFilter = _Met_U32Maintenance;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_Maintenance = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumber, healthyCodeFilter, 300);
                }
                healthyCodeFilter = _Met_U32Miscellaneous;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_Miscellaneous = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumber, healthyCodeFilter, 500);
                }


                status_out.AsAlarmNumberNotFiltered = new List<ushort>();
                healthyCodeFilter = _Met_U32FailureNotFiltered;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_FailureNotFiltered = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumberNotFiltered, healthyCodeFilter, 100);
                }
                healthyCodeFilter = _Met_U32FunctionCheckNotFiltered;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_FunctionCheckNotFiltered = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumberNotFiltered, healthyCodeFilter, 200);
                }
                healthyCodeFilter = _Met_U32OutOfSpecificationNotFiltered;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_OutOfSpecificationNotFiltered = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumberNotFiltered, healthyCodeFilter, 400);
                }
                healthyCodeFilter = _Met_U32MaintenanceNotFiltered;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_MaintenanceNotFiltered = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumberNotFiltered, healthyCodeFilter, 300);
                }
                healthyCodeFilter = _Met_U32MiscellaneousNotFiltered;
                if (healthyCodeFilter != 0)
                {
                    status_out.StatusBits_MiscellaneousNotFiltered = healthyCodeFilter;
                    AppendStatusNo(ref status_out.AsAlarmNumberNotFiltered, healthyCodeFilter, 500);
                }
                return true;
            }
            catch (Exception ex)
            {

            }
            status_out = null;
            return false;
        }
        /// <summary>
        /// Returns the last computed flag, waiting first if the background service has not produced
        /// one yet. The wait allows 5 * (1000 / 10) = 500 sleeps of 10 ms, about five seconds, then
        /// throws.
        /// </summary>
        public bool GetDeviceHealthy()
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                return true;
            }
            int maxWait_s = 5;
            int sleep_ms = 10;
            double loops = maxWait_s * (1000.0 / sleep_ms);
            while (_DeviceHealthy == null)
            {
                Thread.Sleep(sleep_ms);
                if (loops-- <= 0) throw new Exception("Fail getting a updated DeviceHealthy");
            }
            return (bool)_DeviceHealthy;
        }
        /// <summary>
        /// Reads the six sensor registers in one batch and parses them, then adds the calibration
        /// points. A missing result, a failed parse or unreadable calibration data throws and is
        /// logged as false.
        /// </summary>
        protected bool GetSensorInfo(out SensorInfo value_out, SensorInfoIDs infoIDs)
        {
            try
            {
                if (_runAs == RUN_TYPE.Mock)
                {
                    // The mock builds its result from the other mock getters. Because the mock
                    // serial is "0", UInt64.Parse succeeds.
                    if (
                        GetSensorSerialNo(out string SN_mock) &&
                        GetDn_mm(out int dn_mm_mock) &&
                        GetFlangeType(out int flangeTypeRead) &&
                        GetCalibrationPoints(out var calibs)
                        )
                    {
                        // Positional arguments: serial, DN, flange, then fixed 0, 1 and 2 for
                        // calibration version, sampling scheme and coil frequency.
                        value_out = new SensorInfo(UInt64.Parse(SN_mock), dn_mm_mock, flangeTypeRead, 0, 1, 2, calibs);
                        return true;
                    }
                    value_out = null; return false;
                }

                var id_list = new List<DeviceValueID>() {
                infoIDs.CalibrationVersion,
                infoIDs.SamplingSchemeCode,
                infoIDs.CoilDriverFrequencyConfig,
                infoIDs.PipeDiameterConfig_mm,
                infoIDs.FlangeType,
                infoIDs.SensorSerialNo,
            };
                var mv_list = new List<MsgValueDescription>();

                foreach (var id in id_list)
                {
                    var cmd = _Regs.GetDataObj(id);
                    mv_list.Add(cmd);
                }

                var dataList = read(mv_list);
                // A shorter or longer result list is rejected, because each value below is looked
                // up by its register ID.
                if (dataList == null || dataList.Count == 0 || dataList.Count != id_list.Count)
                {
                    throw new Exception("Needed sensor info is not returned from device");
                }


                // Values are found by ID rather than by position. First throws if an ID is absent,
                // and the catch turns that into false.
                bool SamplingScheme_pars_okay = int.TryParse(dataList.Where(item => item.Info.ID == infoIDs.SamplingSchemeCode).First().Data.ToString(), out int samplingScheme);
                bool CalVer_pars_okay = int.TryParse(dataList.Where(item => item.Info.ID == infoIDs.CalibrationVersion).First().Data.ToString(), out int calVer);
                bool Fc_pars_okay = int.TryParse(dataList.Where(item => item.Info.ID == infoIDs.CoilDriverFrequencyConfig).First().Data.ToString(), out int fc);

                bool Dn_pars_okay = int.TryParse(dataList.Where(item => item.Info.ID == infoIDs.PipeDiameterConfig_mm).First().Data.ToString(), out int dn_mm);

                // The flange type is parsed without a check, so an unparsable value leaves 0.
                int.TryParse(dataList.Where(item => item.Info.ID == infoIDs.FlangeType).First().Data.ToString(), out int flangeType ); //Not mandatory yet!

                bool SN_pars_okay = ulong.TryParse(dataList.Where(item => item.Info.ID == infoIDs.SensorSerialNo).First().Data.ToString(), out ulong SN_read);

                CalibrationPoints cali_read;
                // Reading the calibration points also requires calibration status AllOK and state
                // Normal, so a device in calibration mode fails here.
                if (!GetCalibrationPoints(out cali_read))
                {
                    throw new Exception("Fail to get sensor calibration data returned from device");
                }

                // Each failed parse takes the next free bit in the listed order, so the bits count
                // failures rather than mark fields. With only DN and serial failing, errs is 3 and
                // is logged as binary 11.
                int err__idx = 0;
                int errs = (SamplingScheme_pars_okay == true ? 0 : 1 << err__idx++) |
                    (CalVer_pars_okay == true ? 0 : 1 << err__idx++) |
                    (Fc_pars_okay == true ? 0 : 1 << err__idx++) |
                    (Dn_pars_okay == true ? 0 : 1 << err__idx++) |
                    (SN_pars_okay == true ? 0 : 1 << err__idx++);
                if (errs > 0)
                {
                    throw new Exception("Fail parse of data! Error bits: " + NumberConvert.UnsignedDecimalToBin(errs.ToString()));
                }
                value_out = new SensorInfo(
                    SN_read, dn_mm, flangeType,
                    calVer, samplingScheme, fc,
                    cali_read

                    );
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail to read value", ex);
            }
            value_out = null; return false;
        }

        /// <summary>
        /// Reads the empty-pipe word as a U16. A null result or an exception sets 0xFFFF, which the
        /// health logic reports as an unknown empty-pipe error.
        /// </summary>
        protected bool GetEmptyPipeStatus(out ushort status, DeviceValueID EmptyPipeStatus)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                status = 0;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(EmptyPipeStatus);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    status = data.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            status = UInt16.MaxValue;
            return false;
        }
        public abstract bool GetEmptyPipeStatus(out ushort status);
        /// <summary>
        /// Pipe diameter in millimetres as a U16. The mock reports 50, and a failed read gives -1.
        /// </summary>
        protected bool GetDn_mm(out int dn_mm_out, DeviceValueID PipeDiameterConfig_mm)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                dn_mm_out = 50;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(PipeDiameterConfig_mm);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    dn_mm_out = data.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            dn_mm_out = -1;
            return false;
        }
        public abstract bool GetDn_mm(out int dn_mm_out);
        /// <summary>
        /// Writes only when the device value differs, and only when metrology is writable. Equal
        /// values return the read result. A failed read leaves -1, so a write is still attempted,
        /// but the result stays false.
        /// </summary>
        protected bool SetDn_mm(ushort new_DN_mm, DeviceValueID PipeDiameterConfig_mm)
        {
            bool okay = false;
            try
            {
                okay = GetDn_mm(out int curr_DN_mm);
                if (curr_DN_mm != new_DN_mm)
                {
                    if (IsMetrologyReadOnly() == true)
                    {
                        return false;
                    }
                    okay &= write_U16(_Regs.GetDataObj(PipeDiameterConfig_mm), new_DN_mm);
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetDn_mm(ushort new_DN_mm);
        /// <summary>
        /// Flange type as a U16. The mock returns the value last stored by SetFlangeType, which
        /// starts at 0.
        /// </summary>
        protected bool GetFlangeType(out int flangeType_out, DeviceValueID FlangeType)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                flangeType_out = _Mock_flangeType;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(FlangeType);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    flangeType_out = data.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            flangeType_out = -1;
            return false;
        }
        public abstract bool GetFlangeType(out int flangeType_out);
        private int _Mock_flangeType = 0;
        /// <summary>
        /// Same read, compare and write pattern as SetDn_mm. The mock just stores the value, and
        /// GetFlangeType then returns it.
        /// </summary>
        protected bool SetFlangeType(ushort new_flangeType, DeviceValueID FlangeType)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_flangeType = new_flangeType;
                return true;
            }
            bool okay = false;
            try
            {
                okay = GetFlangeType(out int curr_flangeType);
                if (curr_flangeType != new_flangeType)
                {
                    if (IsMetrologyReadOnly() == true)
                    {
                        return false;
                    }
                    okay &= write_U16(_Regs.GetDataObj(FlangeType), new_flangeType);
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetFlangeType(ushort new_flangeType);

        /// <summary>
        /// Reads one pulse output's volume per pulse as a U32 in millilitres. The mock reports 100,
        /// and a failure gives 0.
        /// </summary>
        protected bool GetVolumePerPulse_ml(out UInt32 pls_vol_ml, MsgValueDescription valueInfo)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                pls_vol_ml = 100;
                return true;
            }
            try
            {
                var dataOut = read_U32(valueInfo);
                if (dataOut != null)
                {
                    pls_vol_ml = dataOut.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(valueInfo.Name), $"Fail to read value", ex);
            }
            pls_vol_ml = 0;
            return false;
        }

        /// <summary>
        /// Reads both pulse outputs and reports output 1. Differing values are only logged as a
        /// warning, and both reads must succeed for true.
        /// </summary>
        protected bool GetVolumePerPulse_ml(out UInt32 pls_vol_ml, DeviceValueID VolumePerPulse_PulseOutput1_mL, DeviceValueID VolumePerPulse_PulseOutput2_mL)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                pls_vol_ml = 100;
                return true;
            }
            var cmd1 = _Regs.GetDataObj(VolumePerPulse_PulseOutput1_mL);
            var cmd2 = _Regs.GetDataObj(VolumePerPulse_PulseOutput2_mL);
            try
            {
                var a_okay = GetVolumePerPulse_ml(out UInt32 pls_vol_ml_Output1, cmd1);
                var b_okay = GetVolumePerPulse_ml(out UInt32 pls_vol_ml_Output2, cmd2);
                if (a_okay && b_okay)
                {
                    if (pls_vol_ml_Output1 != pls_vol_ml_Output2)
                    {
                        _logger.AddFuncLog(false, ToString(),
                          _logger.GetCurrentMethod(cmd1.Name) + " or " + _logger.GetCurrentMethod(cmd2.Name),
                          $"Warning both counters read values is not the same");
                    }
                    pls_vol_ml = pls_vol_ml_Output1;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd1.Name) + " or " + _logger.GetCurrentMethod(cmd2.Name), $"Fail to read value", ex);
            }
            pls_vol_ml = 0;
            return false;
        }
        public abstract bool GetVolumePerPulse_ml(out UInt32 pls_vol_ml);
        /// <summary>
        /// Writes the same value to both outputs when either differs. The result is true only if
        /// both reads and any writes succeeded.
        /// </summary>
        protected bool SetVolumePerPulse_ml(UInt32 pls_vol_ml, DeviceValueID VolumePerPulse_PulseOutput1_mL, DeviceValueID VolumePerPulse_PulseOutput2_mL)
        {
            bool okay = false;
            try
            {
                var cmd1 = _Regs.GetDataObj(VolumePerPulse_PulseOutput1_mL);
                var cmd2 = _Regs.GetDataObj(VolumePerPulse_PulseOutput2_mL);

                okay = GetVolumePerPulse_ml(out UInt32 curr_pls, cmd1);
                okay &= GetVolumePerPulse_ml(out UInt32 curr_pls2, cmd2);

                if (curr_pls != pls_vol_ml || curr_pls2 != pls_vol_ml)
                {
                    if (IsMetrologyReadOnly() == true)
                    {
                        return false;
                    }
                    okay &= write_U32(cmd1, pls_vol_ml);
                    okay &= write_U32(cmd2, pls_vol_ml);
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetVolumePerPulse_ml(UInt32 pls_vol_ml);

        /// <summary>
        /// Reads one output's pulse on-time in milliseconds as a U16. The mock here reports 1,
        /// while the two-output overload's mock reports 100.
        /// </summary>
        protected bool GetPulseOutput_Ton_ms(out UInt16 pls_Ton_ms, MsgValueDescription valueInfo)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                pls_Ton_ms = 1;
                return true;
            }
            try
            {
                var dataOut = read_U16(valueInfo);
                if (dataOut != null)
                {
                    pls_Ton_ms = dataOut.Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(valueInfo.Name), $"Fail to read value", ex);
            }
            pls_Ton_ms = 0;
            return false;
        }
        /// <summary>
        /// Reports output 1's on-time, warning when the two outputs differ. A failure gives
        /// UInt16.MaxValue.
        /// </summary>
        protected bool GetPulseOutput_Ton_ms(out UInt16 pls_Ton_ms, DeviceValueID PulseOutput1_Ton_ms, DeviceValueID PulseOutput2_Ton_ms)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                pls_Ton_ms = 100;
                return true;
            }
            var cmd1 = _Regs.GetDataObj(PulseOutput1_Ton_ms);
            var cmd2 = _Regs.GetDataObj(PulseOutput2_Ton_ms);
            try
            {
                var a_okay = GetPulseOutput_Ton_ms(out UInt16 pls_vol_ml_Output1, cmd1);
                var b_okay = GetPulseOutput_Ton_ms(out UInt16 pls_vol_ml_Output2, cmd2);
                if (a_okay && b_okay)
                {
                    if (pls_vol_ml_Output1 != pls_vol_ml_Output2)
                    {
                        _logger.AddFuncLog(false, ToString(),
                          _logger.GetCurrentMethod(cmd1.Name) + " or " + _logger.GetCurrentMethod(cmd2.Name),
                          $"Warning both counters read values is not the same");
                    }
                    pls_Ton_ms = pls_vol_ml_Output1;
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd1.Name) + " or " + _logger.GetCurrentMethod(cmd2.Name), $"Fail to read value", ex);
            }
            pls_Ton_ms = UInt16.MaxValue;
            return false;
        }
        public abstract bool GetPulseOutput_Ton_ms(out UInt16 pls_Ton_ms);
        /// <summary>
        /// Same pattern as SetVolumePerPulse_ml, but with U16 writes: both outputs are written when
        /// either differs.
        /// </summary>
        protected bool SetPulseOutput_Ton_ms(UInt16 pls_Ton_ms, DeviceValueID PulseOutput1_Ton_ms, DeviceValueID PulseOutput2_Ton_ms)
        {
            bool okay = false;
            try
            {
                var cmd1 = _Regs.GetDataObj(PulseOutput1_Ton_ms);
                var cmd2 = _Regs.GetDataObj(PulseOutput2_Ton_ms);

                okay = GetPulseOutput_Ton_ms(out UInt16 curr_val, cmd1);
                okay &= GetPulseOutput_Ton_ms(out UInt16 curr_val2, cmd2);

                if (curr_val != pls_Ton_ms || curr_val2 != pls_Ton_ms)
                {
                    if (IsMetrologyReadOnly() == true)
                    {
                        return false;
                    }
                    okay &= write_U16(cmd1, pls_Ton_ms);
                    okay &= write_U16(cmd2, pls_Ton_ms);
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetPulseOutput_Ton_ms(UInt16 pls_Ton_ms);

        /// <summary>
        /// The U32 is split as bits 24-31, bits 16-23 and bits 0-15. For example, 0x01020003
        /// becomes "1.2.3".
        /// </summary>
        protected bool GetFirmwareVersion(out string value_out, DeviceValueID Std_SoftwareTypeNo)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = "1.2.3";
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Std_SoftwareTypeNo);
            try
            {
                var data = read_U32(cmd);
                if (data != null)
                {
                    uint primary = (uint)(data >> 24);
                    uint major = (uint)(data >> 16) & 0xFF;
                    uint minor = (uint)(data >> 0) & 0xFFFF;

                    value_out = String.Format("{0}.{1}.{2}", primary, major, minor);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        /// <summary>
        /// Reports the stored register version as text without a device read. Connect resets it to
        /// 0.
        /// </summary>
        public bool GetRegisterVersion(out string value_out)
        {
            try
            {
                value_out = _DeviceRegisterVersion.ToString();
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), $"GetRegisterVersion", $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public bool GetAPIRegisterVersion(out string value_out)
        {
            try
            {
                value_out = _APIRegisterVersion.ToString();
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), $"GetAPIRegisterVersion", $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool GetFirmwareVersion(out string value_out);

        public abstract bool GetSensorInfo(out SensorInfo value_out);

        /// <summary>
        /// Writes 1 to the reset register and returns whether the write succeeded. The mock instead
        /// restarts its runtime clock and raises its reboot counter, which the two getters below
        /// report.
        /// </summary>
        public bool ForceHardwareReboot()
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                Mock_RuntimeAfterLastReset_sec = DateTime.Now;
                Mock_HardwareRebootCounter++;

                return true;
            }
            bool okay = false;
            var cmd = _Regs.GetDataObj(DeviceValueID.Reset_ForceHwReset);
            try
            {
                okay = write_U16(cmd, 0x01);
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        /// <summary>
        /// Reboot counter as a U16. A null read is thrown, logged and returned as 0 with false.
        /// </summary>
        protected bool GetHardwareRebootCounter(out UInt16 value_out, DeviceValueID ResetCounterView)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = Mock_HardwareRebootCounter;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(ResetCounterView);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = 0;
            return false;
        }
        public abstract bool GetHardwareRebootCounter(out UInt16 value_out);
        private ushort Mock_HardwareRebootCounter = 1;
        /// <summary>
        /// The mock reports whole seconds since construction or the last mock reboot. The device
        /// path reads a U32 of seconds.
        /// </summary>
        protected bool GetRuntimeAfterLastReset_sec(out UInt32 value_out, DeviceValueID RuntimeafterlastResetSecView)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                var last = Mock_RuntimeAfterLastReset_sec;
                var now = DateTime.Now;
                var delta = (now - last);
                value_out = (UInt32)(delta.TotalSeconds);
                return true;
            }
            {
                MsgValueDescription cmd = _Regs.GetDataObj(RuntimeafterlastResetSecView);
                try
                {
                    var data = read_U32(cmd);
                    if (data != null)
                    {
                        value_out = data.Value;
                        return true;
                    }
                    throw new Exception("value returned was null");
                }
                catch (Exception ex)
                {
                    _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
                }
                value_out = 0;
                return false;
            }
        }
        public abstract bool GetRuntimeAfterLastReset_sec(out UInt32 value_out);
        private DateTime Mock_RuntimeAfterLastReset_sec = DateTime.Now;


        /// <summary>
        /// Flow rate as an F32 in litres per second. The mock reports the value last set by
        /// SetSimulatedFlow_lps.
        /// </summary>
        protected bool GetFlowRate_lps(out float value_out, DeviceValueID Primary1)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = (float)_Mock_SimulatedFlowRate_lps;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Primary1);
            try
            {
                var data = read_F32(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = 0;
            return false;
        }
        public abstract bool GetFlowRate_lps(out float value_out);
        private double _Mock_SimulatedFlowRate_lps = 1.2345f;

        /// <summary>
        /// Average electrode voltage as an F32. A null read is thrown, logged and returned as 0.
        /// </summary>
        protected bool GetAverage_Electrode_mV(out float value_out, DeviceValueID ExtADC_Average_Electrode_mV)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = (float)_Mock_Average_Electrode_mV;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(ExtADC_Average_Electrode_mV);
            try
            {
                var data = read_F32(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = 0;
            return false;
        }
        public abstract bool GetAverage_Electrode_mV(out float value_out);
        private double _Mock_Average_Electrode_mV = 3;
        /// <summary>
        /// Electrode voltage standard deviation as an F32, read the same way as the average above.
        /// </summary>
        protected bool GetStdDev_Electrode_mV(out float value_out, DeviceValueID ExtADC_Stddev_Electrode_mV)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = (float)_Mock_StdDev_Electrode_mV;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(ExtADC_Stddev_Electrode_mV);
            try
            {
                var data = read_F32(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = 0;
            return false;
        }
        public abstract bool GetStdDev_Electrode_mV(out float value_out);
        private double _Mock_StdDev_Electrode_mV = 0.0001234f;
        /// <summary>
        /// Any nonzero U32 means active. A failed read also returns false, which cannot be told
        /// apart from inactive.
        /// </summary>
        protected bool IsSimulatedFlowActive(DeviceValueID Primary1_TestEnable)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                return _Mock_IsSimulatedFlowActive;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Primary1_TestEnable);
            try
            {
                var data = read_U32(cmd);
                if (data != null)
                {
                    return data.Value != 0;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            return false;
        }
        public abstract bool IsSimulatedFlowActive();
        private bool _Mock_IsSimulatedFlowActive = false;
        /// <summary>
        /// Writes 1 or 0 as a U32 to the test-enable register. Exceptions become false.
        /// </summary>
        protected bool SetSimulatedFlowActive(bool testFlowOn, DeviceValueID Primary1_TestEnable)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_IsSimulatedFlowActive = testFlowOn;
                return true;
            }
            bool okay = false;
            var cmd = _Regs.GetDataObj(Primary1_TestEnable);
            try
            {
                uint data = (uint)(testFlowOn == false ? 0 : 1);
                okay = write_U32(cmd, data);
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetSimulatedFlowActive(bool testFlowOn);

        /// <summary>
        /// Sets a simulated flow rate and turns simulation on. If the device ignores the flow-rate
        /// register, it falls back to writing an equivalent velocity for the pipe size into the
        /// test measurement register, then checks it by reading back.
        /// </summary>
        protected bool SetSimulatedFlow_lps(double value_lps, DeviceValueID Primary1_TestMeasurment, DeviceValueID MockFlowRate_ulps)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_SimulatedFlowRate_lps = value_lps;
                SetSimulatedFlowActive(true);
                return true;
            }
            bool okay = false;
            try
            {
                var cmd = _Regs.GetDataObj(Primary1_TestMeasurment);

                ///Try API 2.3
                okay = write_F32(cmd, 0.0f);//Reset to unknown value
                // The test measurement register is zeroed first, so that a 0 still there after the
                // flow-rate write shows the device did not act on that write.
                if (okay)
                {
                    okay = SetSimulatedFlowActive(true);//Enable
                    if (okay)
                    {
                        // Flow goes out as a signed 64-bit count of microlitres per second, so 2.5
                        // l/s becomes 2500000.
                        long data = (long)(value_lps * 1e6);
                        okay = write_S64(_Regs.GetDataObj(MockFlowRate_ulps), data);
                    }

                    var 
                        read_vel1 = read_F32(cmd);

                    // A read-back of 0 triggers the fallback. A null read-back does not equal
                    // 0.0f, so it skips the fallback.
                    if (0.0f == read_vel1)
                    {   ///Did not use newest API

                        if (false == GetDn_mm(out int dn_mm))
                        {
                            okay = false;
                        }
                        else
                        {
                            // value_lps / 1000 passes the flow in cubic metres per second,
                            // together with the diameter in millimetres.
                            float v = (float)SensorCalculator.FlowToVelocity(dn_mm, (value_lps / 1000.0));
                            string line = $"Warning simulated flow workaround convert {value_lps} l/s -> DN{dn_mm} {v}m/s";
                            _logger.AddFuncLog(false, ToString(), _logger.GetCurrentMethod(), line);
                            okay = write_F32(cmd, v);
                            if (okay)
                            {
                                var read_vel2 = read_F32(cmd);
                                // The velocity is read back and must match the written float
                                // exactly, or okay becomes false.
                                if (v != read_vel2)
                                {
                                    okay = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetSimulatedFlow_lps(double value_lps);

        /// <summary>
        /// Electrode board correction factor as an F32. The mock reports the value last set, which
        /// starts at 1.
        /// </summary>
        protected bool GetElectrodeBoardCorrectionFactor(out float value_out, DeviceValueID ExtADC_Electrode_correction_factor)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = _Mock_ElectrodeBoardCorrectionFactor;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(ExtADC_Electrode_correction_factor);
            try
            {
                var data = read_F32(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = 0;
            return false;
        }
        public abstract bool GetElectrodeBoardCorrectionFactor(out float value_out);
        /// <summary>
        /// Sends one electrode calibration command as a U16. While metrology is read-only it
        /// returns false without writing.
        /// </summary>
        private bool SetElectrodeBoardCorrectionCalCommand(ElectrodeCalCmd cmd,DeviceValueID ExtAdc_CalibCtrl)
        {
            if (IsMetrologyReadOnly() == true)
            {
                return false;
            }
            var cmd_u16 = (ushort)cmd;
            return write_U16(_Regs.GetDataObj(ExtAdc_CalibCtrl), cmd_u16);
        }
        private float _Mock_ElectrodeBoardCorrectionFactor = 1;
        /// <summary>
        /// Writes only after a successful read, and only when the factor changes or the current
        /// factor is 1, so setting 1 over 1 still runs the sequence. The order is Enter, write the
        /// float, Confirm. When Enter fails, Abort is sent, and while read-only both return false
        /// without writing.
        /// </summary>
        protected bool SetElectrodeBoardCorrectionFactor(float new_calibration, DeviceValueID ExtAdc_CalibCtrl, DeviceValueID ExtADC_Electrode_correction_factor)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_ElectrodeBoardCorrectionFactor = new_calibration;
                return true;
            }
            bool okay = false;
            try
            {
                okay = GetElectrodeBoardCorrectionFactor(out float curr_factor);
                if (okay)
                {
                    if (curr_factor != new_calibration || curr_factor == 1)
                    {
                        //Enter cal
                        okay &= SetElectrodeBoardCorrectionCalCommand(ElectrodeCalCmd.Enter, ExtAdc_CalibCtrl);
                        if (okay)
                        {
                            if (IsMetrologyReadOnly() == true)
                            {
                                return false;
                            }
                            //Write value
                            okay &= write_F32(_Regs.GetDataObj(ExtADC_Electrode_correction_factor), new_calibration);
                            //Confirm cal
                            okay &= SetElectrodeBoardCorrectionCalCommand(ElectrodeCalCmd.Confirm, ExtAdc_CalibCtrl);
                        }
                        else
                        {
                            //Abort
                            okay &= SetElectrodeBoardCorrectionCalCommand(ElectrodeCalCmd.Abort, ExtAdc_CalibCtrl);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetElectrodeBoardCorrectionFactor(float new_calibration);
        /// <summary>
        /// Reads coil voltage and both raw electrode voltages in one batch, then converts the
        /// electrode values. Any failure is logged, sends a calibration Abort, and returns an empty
        /// result with false.
        /// </summary>
        public bool GetDiagnostics(out DiagnosticsMeasurements diagMeas)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                diagMeas = new DiagnosticsMeasurements();
                diagMeas.Coil_v = 7.5f;
                diagMeas.ElectrodePos_v = 0.11f;
                // The mock raw values are the inverse of the conversion below: (0.11 + 3.3) / 2 =
                // 1.705.
                diagMeas.ElectrodePosRaw_v = (float)(diagMeas.ElectrodePos_v + 3.3) / 2;
                diagMeas.ElectrodeNeg_v = 0.11f;
                diagMeas.ElectrodeNegRaw_v = (float)(diagMeas.ElectrodeNeg_v + 3.3) / 2;
                return true;
            }
            try
            {
                // Position matters: index 0 is read as coil voltage, 1 as positive electrode raw
                // and 2 as negative electrode raw.
                var id_list = GetDiagnostic_IDs();
                if (id_list == null) throw new Exception("Read diagnostic id's is okay");

                var mv_list = new List<MsgValueDescription>();

                foreach (var id in id_list)
                {
                    var cmd = _Regs.GetDataObj(id);
                    mv_list.Add(cmd);
                }

                var data_list = read(mv_list);
                if (data_list == null ||
                    data_list.Count != mv_list.Count)
                {
                    throw new Exception("Unknown Write failing of calibration");
                }

                // Any result not marked okay fails the whole read and lists the failed register
                // names.
                var missing_tx = data_list.Where(result => result.IsOkay == false);
                if (missing_tx.Count() > 0)
                {
                    var names = missing_tx.Select(result => result.Info.Name);
                    throw new Exception("Read failing of calibration " + string.Join("|", names));
                }


                int idx = 0;
                diagMeas = new DiagnosticsMeasurements();
                {
                    var id = id_list[idx];
                    bool okay = float.TryParse(data_list.Where(item => item.Info.ID == id).First().Data.ToString(), out float read);
                    if (!okay)
                        throw new Exception("Missing read of coil V");
                    diagMeas.Coil_v = read;
                }
                {
                    // Electrode voltage = raw * 2 - 3.3. For example, a raw 1.705 gives 0.11.
                    float factor_v = 2f;
                    float offset_v = -3.3f;
                    {
                        idx++;
                        var id = id_list[idx];   //ExtADC__Electrode_pos_raw read
                        bool okay = float.TryParse(data_list.Where(item => item.Info.ID == id).First().Data.ToString(), out float read);
                        if (!okay)
                            throw new Exception("Missing read of electrode pos. V");
                        diagMeas.ElectrodePosRaw_v = read;
                        diagMeas.ElectrodePos_v = read * factor_v + offset_v;
                    }
                    {
                        idx++;
                        var id = id_list[idx];   //ExtADC__Electrode_neg_raw read
                        bool okay = float.TryParse(data_list.Where(item => item.Info.ID == id).First().Data.ToString(), out float read);
                        if (!okay)
                            throw new Exception("Missing read of electrode neg. V");
                        diagMeas.ElectrodeNegRaw_v = read;
                        diagMeas.ElectrodeNeg_v = read * factor_v + offset_v;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail writing calibrations", ex);
                // The calibration Abort is sent on every diagnostics failure, even though no
                // calibration was entered here.
                AbortDeviceForCalibration();
            }
            diagMeas = new DiagnosticsMeasurements();
            return false;
        }
        protected abstract DeviceValueID[] GetDiagnostic_IDs();
        /// <summary>
        /// Empty-pipe control as a U16. The mock reports the value last set, which starts at 0.
        /// </summary>
        protected bool GetEmptyPipeControl(out int value_out, DeviceValueID EmptyPipeControl)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = _Mock_EmptyPipeControl;
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(EmptyPipeControl);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    value_out = data.Value;
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = 0;
            return false;
        }
        public abstract bool GetEmptyPipeControl(out int value_out);
        private int _Mock_EmptyPipeControl = 0;
        /// <summary>
        /// Same read, compare and write pattern as SetDn_mm. The mock only stores the new value.
        /// </summary>
        protected bool SetEmptyPipeControl(int new_epd_conf, DeviceValueID EmptyPipeControl)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                _Mock_EmptyPipeControl = new_epd_conf;
                return true;
            }
            bool okay = false;
            try
            {
                okay = GetEmptyPipeControl(out int curr_epd_conf);
                if (curr_epd_conf != new_epd_conf)
                {
                    if (IsMetrologyReadOnly() == true)
                    {
                        return false;
                    }
                    okay &= write_U16(_Regs.GetDataObj(EmptyPipeControl), (ushort)(new_epd_conf));
                }
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetEmptyPipeControl(int new_epd_conf);

        /// <summary>
        /// Brings a board into a state its self test accepts, in this order: resets the electrode
        /// factor to 1, fills a blank board serial, enables empty-pipe detection, replaces sensor
        /// serial 0 and flange type 0, then zeroes the calibration table if still unhealthy. If any
        /// step ran, it finally waits up to 30 s for health and returns whether it came.
        /// </summary>
        public bool SetPCBToDemoDefaults()
        {
            bool okay = true;
            bool wasHealthyNot = false;
            var prev_ign = GetIgnoreFailOnEmptyPipeOnHealthy();
            // Empty-pipe status is kept from failing health during setup. The finally block
            // restores the earlier setting even when a step throws.
            SetIgnoreFailOnEmptyPipeOnHealthy(true);
            try
            {
                ///Wait if changed USB etc
                WaitMinOrDeviceHealthy(5, "Wait for healthy");

                ///Disable calibration
                if (
                    GetDeviceHealthy() == false &&
                    GetElectrodeBoardCorrectionFactor(out float curr)
                    && curr != 1
                    )
                {
                    // Reached only when the device is unhealthy and the factor is not 1: it is
                    // reset to 1 with one Enter, write, Confirm cycle.
                    wasHealthyNot = true;
                    float factor = 1;
                    string msg = $"Set Electrode board correction to {factor} (No correction) to avoid self test failing";
                    // This factor setter has to pass the metrology read-only check. A failure logs
                    // an error and ends the method with false.
                    okay = SetElectrodeBoardCorrectionFactor(factor);
                    AppConst.Logger.AddFuncLog(!okay, ToString(), _logger.GetCurrentMethod(), msg);
                    if (!okay) return false;
                    WaitMinOrDeviceHealthy(5, msg);
                }
                // A blank board serial becomes "Demo " plus the current time text. The mock board
                // serial is "0", so in Mock mode this step does not run.
                if (
                    GetBoardSerialNo(out string curr_sn_dut) &&
                    string.IsNullOrEmpty(curr_sn_dut)
                    )
                {
                    wasHealthyNot = true;
                    string default_sn = "Demo " + TimeConvertClass.ToFileTimeTxt(DateTime.Now);
                    okay = SetBoardSerialNo(default_sn);
                    string msg = "SetBoardSerialNo: " + (okay ?
                        ("Was not set and changed to " + default_sn) :
                        "!Write default failed!");
                    AppConst.Logger.AddFuncLog(!okay, ToString(), _logger.GetCurrentMethod(), msg);
                    if (!okay) return false;
                    WaitMinOrDeviceHealthy(5, msg);
                }


                // Control value 0 is replaced with 2, and the method then waits up to 5 s for
                // health.
                if (
                    GetEmptyPipeControl(out int curr_val) &&
                    curr_val == 0
                    )
                {
                    wasHealthyNot = true;
                    ushort value = 2;
                    string msg = $"Enable Empty Pipe to {value} insure test failing if electrode is not connected";
                    okay = SetEmptyPipeControl(value);
                    AppConst.Logger.AddFuncLog(!okay, ToString(), _logger.GetCurrentMethod(), msg);
                    if (!okay) return false;
                    WaitMinOrDeviceHealthy(5, msg);
                }


                // The sensor serial number is the UInt64 it is written as. The mock value "0" always
                // leads to the write.
                if (
                    GetSensorSerialNo(out string curr_val_sn) &&
                    UInt64.Parse(curr_val_sn) <= 0
                    )
                {
                    wasHealthyNot = true;
                    ulong value = 2;
                    string msg = $"SN was 0 and will be written to {value} to avoid self test failing";
                    okay = SetSensorSerialNo(value);
                    AppConst.Logger.AddFuncLog(!okay, ToString(), _logger.GetCurrentMethod(), msg);
                    if (!okay) return false;

                    // After the serial write, it waits up to 20 s, ending early once a reboot is
                    // seen through the runtime counter.
                    WaitMinOrDeviceReset(20, msg);
                }

                // Flange values of 0 or below become 1, again followed by a wait of up to 20 s for
                // a reboot.
                if (
                    GetFlangeType(out int curr_val_fltyp) &&
                    curr_val_fltyp <= 0
                    )
                {
                    wasHealthyNot = true;
                    ushort value = 1; //Default EN-1092-1
                    string msg = $"Flange type was 0 and will be written \"EN-1092-1\" = {value} to avoid self test failing";
                    okay = SetFlangeType( value);
                    AppConst.Logger.AddFuncLog(!okay, ToString(), _logger.GetCurrentMethod(), msg);
                    if (!okay) return false;

                    WaitMinOrDeviceReset(20, msg);
                }

                ///Update is it is needed
                WaitMinOrDeviceHealthy(15, "Wait for any changes to result in saving and possible reboot");

                ///Check if Device things is okay
                if (GetDeviceHealthy() == false)
                {
                    // Still unhealthy after the waits: the calibration table is zeroed through
                    // PrepareDeviceForCalibration and a reboot is awaited. Its result is then
                    // replaced by the final health check below.
                    wasHealthyNot = true;
                    okay = PrepareDeviceForCalibration();
                    int wait_s = 5;
                    string line = $"After return device cal. to all 0's and Wait timer out in {wait_s}s for Device Healthy is returning okay";
                    WaitMinOrDeviceReset(20, line);
                    AppConst.Logger.AddFuncLog(false, ToString(), _logger.GetCurrentMethod(), line);
                }

                /// Give the device some time if it needs it!
                if (wasHealthyNot)
                {
                    // Runs only if a step above changed something. The method then succeeds only
                    // if the device reports healthy within 30 s, and the current error list is
                    // logged otherwise.
                    int maxWait_s = 30;
                    string msg = $"Wait timer out in {maxWait_s}s for getting Device Healthy is reporting all okay: ";
                    WaitMinOrDeviceHealthy(maxWait_s, msg);
                    okay = GetDeviceHealthy();
                    if (okay == false)
                    {
                        msg += "Fail getting a Device healthy after possible config";
                        List<String> ErrorList = null;
                        if (GetDeviceErrorMessages(out ErrorList))
                        {
                            msg = msg + "\nError List:\n" + StringConvert.ToSingleString(ErrorList);
                        }
                        AppConst.Logger.AddFuncLog(!okay, ToString(), _logger.GetCurrentMethod(), msg);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                okay = false;
                string msg = "Fail to setup demo values!";
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), msg, ex);
            }
            finally
            {
                // Restores the ignore flag on every exit path, including the early returns inside
                // the try.
                SetIgnoreFailOnEmptyPipeOnHealthy(prev_ign);
            }

            return okay;
        }

        /// <summary>
        /// Polls once per second for at most maxWait_s seconds and stops at the first healthy
        /// report. The wait per poll is one second plus whatever GetDeviceHealthy blocks for.
        /// </summary>
        private void WaitMinOrDeviceHealthy(int maxWait_s, string message)
        {
            while (maxWait_s-- > 0)
            {
                Task.Delay(1000).GetAwaiter().GetResult();
                if (GetDeviceHealthy())
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Polls once per second for at most maxWait_s seconds and stops when the runtime counter
        /// shows a fresh restart. The current runtime must be above 5 s and more than 1 s below the
        /// runtime read at entry. For example, entry 1000 and now 8 gives (int)(1000 - 8) = 992
        /// &gt; 1 with 8 &gt; 5.
        /// </summary>
        private void WaitMinOrDeviceReset(int maxWait_s, string message)
        {
            GetRuntimeAfterLastReset_sec(out uint resetLast);
            while (maxWait_s-- > 0)
            {
                Task.Delay(1000).GetAwaiter().GetResult();
                if (GetRuntimeAfterLastReset_sec(out uint Reset) &&
                    (5 < Reset) &&
                    ((int)(resetLast - Reset)) > 1
                    )
                {
                    break;
                }
            }
        }
        private DateTime mock_LastForwardVolume_inc_time = DateTime.Now;
        private double mock_ForwardVolume_l = 0;
        /// <summary>
        /// The mock adds the mock flow rate times the seconds since the last call. The device path
        /// reads a U64 in millilitres and divides by 1000, so 12345 becomes 12.345 litres.
        /// </summary>
        protected bool GetForwardVolume_l(out double value_out, DeviceValueID ForwardNormalVolume_ml)
        {
            if (_runAs == RUN_TYPE.Mock && GetFlowRate_lps(out float lps))
            {
                var n = DateTime.Now;
                var lastIncrement = mock_LastForwardVolume_inc_time;
                mock_LastForwardVolume_inc_time = DateTime.Now;

                var deltaT = (n - lastIncrement).TotalSeconds;
                var addV = deltaT * lps;
                // Each increment is floored before it is added. For example, 2 s at 1.2345 l/s
                // gives 2.469 and adds 2 litres.
                mock_ForwardVolume_l += Math.Floor(addV);
                value_out = (UInt64)(mock_ForwardVolume_l);
                return true;
            }
            {
                MsgValueDescription cmd = _Regs.GetDataObj(ForwardNormalVolume_ml);
                try
                {
                    var data = read_U64(cmd);
                    if (data != null)
                    {
                        value_out = (Double)(data.Value) / 1000;
                        return true;
                    }
                    throw new Exception("value returned was null");
                }
                catch (Exception ex)
                {
                    _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
                }
                value_out = 0;
                return false;
            }
        }
        public abstract bool GetForwardVolume_l(out double value_out);

        private DateTime mock_LastBackwardVolume_inc_time = DateTime.Now;
        private double mock_BackwardVolume_l = 0;
        /// <summary>
        /// Mirrors GetForwardVolume_l with its own mock counter and timestamp. The mock adds volume
        /// from the same positive flow rate.
        /// </summary>
        protected bool GetBackwardVolume_l(out double value_out, DeviceValueID ReverseVolume_ml)
        {
            if (_runAs == RUN_TYPE.Mock && GetFlowRate_lps(out float lps))
            {
                var n = DateTime.Now;
                var lastIncrement = mock_LastBackwardVolume_inc_time;
                mock_LastBackwardVolume_inc_time = DateTime.Now;

                var deltaT = (n - lastIncrement).TotalSeconds;
                var addV = deltaT * lps;
                mock_BackwardVolume_l += Math.Floor(addV);
                value_out = (UInt64)(mock_BackwardVolume_l);
                return true;
            }
            {
                MsgValueDescription cmd = _Regs.GetDataObj(ReverseVolume_ml);
                try
                {
                    var data = read_U64(cmd);
                    if (data != null)
                    {
                        value_out = (Double)(data.Value) / 1000;
                        return true;
                    }
                    throw new Exception("value returned was null");
                }
                catch (Exception ex)
                {
                    _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
                }
                value_out = 0;
                return false;
            }
        }
        public abstract bool GetBackwardVolume_l(out double value_out);

        /// <summary>
        /// The U32 holds the date as decimal digit groups: the digits above the sixth are the year,
        /// then two digits each give month, day and hour. An invalid combination makes DateTime
        /// throw, which is logged as "?".
        /// </summary>
        protected bool GetFwBuildDate(out string value_out, DeviceValueID Std_FmwrBuildDate)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = TimeConvertClass.ToLocalDateTimeString(DateTime.Now);
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Std_FmwrBuildDate);
            try
            {
                var data = read_U32(cmd);
                if (data != null)
                {
                    int year = (int)(data.Value / 1000000);
                    int month = (int)((data.Value % 1000000) / 10000);
                    int day = (int)((data.Value % 10000) / 100);
                    int hour = (int)((data.Value % 100) / 1);
                    DateTime dt = new DateTime(year, month, day, hour, 0, 0);
                    value_out = TimeConvertClass.ToLocalDateTimeString(dt);
                    return true;
                }
                throw new Exception("value returned was null");
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool GetFwBuildDate(out string value_out);
        /// <summary>
        /// Reads the register map version as a U32 and returns its decimal text. The mock reports
        /// the version of _Regs itself.
        /// </summary>
        protected bool Get_MdbsRegsVer(out string value_out, DeviceValueID Std_MdbsRegsVer)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = _Regs.Version.ToString();
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Std_MdbsRegsVer);
            try
            {
                var data = read_U32(cmd);
                if (data != null)
                {
                    value_out = data.ToString();
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool Get_MdbsRegsVer(out string value_out);
        /// <summary>
        /// Formats the U32 as uppercase hex with a "0x" prefix. A failed read gives "?".
        /// </summary>
        protected bool GetFwGitHash(out string value_out, DeviceValueID Std_FmwrGITHash)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = "0xF3573B9";
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Std_FmwrGITHash);
            try
            {
                var data = read_U32(cmd);
                if (data != null)
                {
                    value_out = String.Format("0x{0:X}", data);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool GetFwGitHash(out string value_out);
        /// <summary>
        /// Reads the board serial as a string. The mock returns "0", which is not blank.
        /// </summary>
        protected bool GetBoardSerialNo(out string value_out, DeviceValueID Std_PCBA_SerialNo)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = "0";
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(Std_PCBA_SerialNo);
            try
            {
                var data = read_STR(cmd);
                if (data != null)
                {
                    value_out = data ?? "";
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool GetBoardSerialNo(out string value_out);

        /// <summary>
        /// Writes the board serial without comparing it to the current value. Read-only metrology
        /// and exceptions both give false.
        /// </summary>
        protected bool SetBoardSerialNo(string new_serial_number, DeviceValueID Std_PCBA_SerialNo)
        {
            bool okay = false;
            try
            {

                if (IsMetrologyReadOnly() == true)
                {
                    return false;
                }

                okay = write_STR(_Regs.GetDataObj(Std_PCBA_SerialNo), new_serial_number);
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetBoardSerialNo(string new_serial_number);
        /// <summary>
        /// Reads the sensor serial as a U64 and returns its decimal text, so a blank serial reads
        /// as "0".
        /// </summary>
        protected bool GetSensorSerialNo(out string value_out, DeviceValueID SensorSerialNo)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = "0";
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(SensorSerialNo);
            try
            {
                ulong? data = read_U64(cmd);
                if (data != null)
                {
                    value_out = String.Format("{0}", data);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool GetSensorSerialNo(out string value_out);
        /// <summary>
        /// Writes the serial as a U64, with no comparison to the current value, unless metrology is
        /// read-only.
        /// </summary>
        protected bool SetSensorSerialNo(ulong new_serial_number, DeviceValueID SensorSerialNo)
        {
            bool okay = false;
            try
            {
                if (IsMetrologyReadOnly() == true)
                {
                    return false;
                }
                okay = write_U64(_Regs.GetDataObj(SensorSerialNo), new_serial_number);
            }
            catch (Exception ex)
            {
            }
            return okay;
        }
        public abstract bool SetSensorSerialNo(ulong new_serial_number);
        /// <summary>
        /// Reads the 128-bit ID and formats it as lowercase hex with a "0x" prefix.
        /// </summary>
        protected bool GetUniqueId(out string value_out, DeviceValueID CPU_ID)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = "0";
                return true;
            }
            MsgValueDescription cmd = _Regs.GetDataObj(CPU_ID);
            try
            {
                var data = read_U128(cmd);
                if (data != null)
                {
                    value_out = String.Format("0x{0:x}", data);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            value_out = "?";
            return false;
        }
        public abstract bool GetUniqueId(out string value_out);

        ///FlowCalib_Status
        protected bool GetFlow_CalibStatus(out CalibrationErrorStatus status_out, out CalibrationState state_out, DeviceValueID Flow_CalibStatus)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                status_out = CalibrationErrorStatus.AllOK;
                state_out = CalibrationState.Normal;
                return true;
            }
            // Both outputs come from one U16 read: bits 8-11 give the error status and bit 0 the
            // state. A failed read sets UnknownError for both.
            MsgValueDescription cmd = _Regs.GetDataObj(Flow_CalibStatus);
            try
            {
                var data = read_U16(cmd);
                if (data != null)
                {
                    status_out = GetCalErrStatus(data.Value);
                    state_out = GetCurrentCalState(data.Value);
                    return true;
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(cmd.Name), $"Fail to read value", ex);
            }
            status_out = CalibrationErrorStatus.UnknownError;
            state_out = CalibrationState.UnknownError;
            return false;
        }
        protected abstract bool GetFlow_CalibStatus(out CalibrationErrorStatus status_out, out CalibrationState state_out);

        /// <summary>
        /// Reads the present calibration pairs in one batch after checking that the status is AllOK
        /// and the state is Normal. The mock returns three fixed points. Any missing or
        /// unconvertible value fails the whole read.
        /// </summary>
        public bool GetCalibrationPoints(out CalibrationPoints values_read)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                values_read = new CalibrationPoints
                    (
                    new List<CalibrationPoint>() {
                    new CalibrationPoint(0.0f,0.0f),
                    new CalibrationPoint(1.0f,1.0f),
                    new CalibrationPoint(5.0f,5.0f),
                    }, this.GetCalibrationPointsMax()
                    );
                return true;
            }
            try
            {
                List<CalibrationPoint> list = new List<CalibrationPoint>();
                InitCalibration();
                var ids = _PresentCalRegInfoList;
                if (!GetFlow_CalibStatus(out var statusErr, out var state))
                {
                    values_read = null;
                    return false;
                }
                if (statusErr != CalibrationErrorStatus.AllOK)
                {
                    throw new Exception("Calibration status must be " + GetCalErrText(CalibrationErrorStatus.AllOK) + " and not " + GetCalErrText(statusErr));
                }
                if (state != CalibrationState.Normal)
                {
                    throw new Exception("Calibration state must be " + GetCalStateText(CalibrationState.Normal) + " and not " + GetCalStateText(state));
                }
                {
                    var cmds = new List<MsgValueDescription>();

                    // The requests alternate reference and reported registers for each point, in
                    // the present-list order.
                    foreach (var id in ids)
                    {
                        cmds.Add(id.Reference);
                        cmds.Add(id.Reported);
                    }
                    var dataList = read(cmds);
                    if (dataList == null || dataList.Count == 0)
                    {
                        throw new Exception("No read data returned");
                    }
                    foreach (var point in _PresentCalRegInfoList)
                    {
                        try
                        {
                            // Each point's two values are found by comparing result Info with that
                            // point's two descriptions, so their order in the reply does not
                            // matter.
                            var data_ref = dataList.Find(data => data.Info == point.Reference);
                            var data_rep = dataList.Find(data => data.Info == point.Reported);
                            if (data_ref != null && data_rep != null)
                            {
                                list.Add(
                                    new CalibrationPoint(
                                        Convert.ToSingle(data_ref.Data),
                                        Convert.ToSingle(data_rep.Data)
                                    )
                                );
                            }
                            else
                            {
                                throw new Exception("value returned was null");
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(point.ToString()), $"Fail to read values", ex);
                            // One unreadable point aborts the whole read, and the outer handler
                            // logs it and returns null.
                            throw new Exception($"Faild cal point read of {point.ToString()} ");
                        }
                    }
                }
                values_read = new CalibrationPoints(list, this.GetCalibrationPointsMax());
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail to read value", ex);
            }
            values_read = null;
            return false;
        }
        /// <summary>
        /// Turns simulated flow off, ignoring the result, and sends the Abort calibration command.
        /// Only the Abort result decides the return value.
        /// </summary>
        public bool AbortDeviceForCalibration()
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                return true;
            }
            try
            {
                SetSimulatedFlowActive(false);
                if (!SetCalCommand(CalibrationCommand.Abort))
                {
                    throw new Exception("Was not able to abort calibration");
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail preparing for calibrations", ex);
            }
            return false;
        }
        /// <summary>
        /// Fills every new calibration slot with (0, 0) and writes that through
        /// SetCalibrationPoints, after turning simulated flow off.
        /// </summary>
        public bool PrepareDeviceForCalibration()
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                return true;
            }
            try
            {
                SetSimulatedFlowActive(false);
                List<CalibrationPoint> list = new List<CalibrationPoint>();
                InitCalibration();

                for (int i = 0; i < _NewCalRegInfoList.Count; i++)
                {
                    list.Add
                       (
                       new CalibrationPoint
                           (
                           0.0f,
                           0.0f
                           )
                       );
                }
                var calibs = new CalibrationPoints
                    (
                    list, this.GetCalibrationPointsMax()
                    );
                if (!SetCalibrationPoints(calibs))
                {
                    throw new Exception("Fail writing default 0 calibration to DUT");
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail preparing for calibrations", ex);
            }
            return false;
        }
        /// <summary>
        /// Validates the points, enters calibration mode, writes every new slot in one batch,
        /// confirms, then reads the present points back and compares them. Any failure is logged
        /// and followed by a calibration Abort.
        /// </summary>
        public bool SetCalibrationPoints(CalibrationPoints new_calibration_points)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                return true;
            }
            try
            {
                if (new_calibration_points == null || new_calibration_points.Get_number_of_calibrations() <= 0)
                {
                    throw new Exception("Calibrations is not valid to write");
                }
                if (!new_calibration_points.IsOkay())
                {
                    string msg = "?";
                    if (new_calibration_points.calibrations != null)
                    {
                        var ms = new_calibration_points.calibrations.Select(point => point.ToString());
                        msg = string.Join("|", ms) ?? "";
                    }
                    throw new Exception("Calibrations to write is not okay\n " + msg);

                }
                // Calibration mode is entered before the capacity check, so too many points still
                // reach the catch, which sends Abort.
                if (!SetCalCommand(CalibrationCommand.Enter))
                {
                    throw new Exception("Was not able to enter calibration mode");
                }
                InitCalibration();
                var ids = _NewCalRegInfoList;
                // More points than slots is rejected. For example, 6 points against 5 register
                // pairs throws.
                if (ids.Count() < new_calibration_points.Get_number_of_calibrations() )
                {
                    throw new Exception($"Fail writing calibrations! Support {ids.Count()} points, given {new_calibration_points.Get_number_of_calibrations()} to write");
                }
                var cmds = new List<ModbusDataRequest>();
                int idx = 0;
                var pnts = new_calibration_points.calibrations;
                foreach (var id in ids)
                {
                    // Slots beyond the given points are written as (0, 0). For example, 3 points
                    // for 5 slots leave slots 4 and 5 at zero.
                    var pnt = new CalibrationPoint(0, 0);
                    if (idx < pnts.Count)
                    {
                        pnt = pnts[idx];
                    }

                    cmds.Add(new ModbusDataRequest(pnt.ReferenceFlowRate_lps, id.Reference));
                    cmds.Add(new ModbusDataRequest(pnt.ReportedFlowRate_lps, id.Reported));
                    idx++;
                }
                // Every reference and reported value goes out in one batch write. The reply must
                // contain one okay result per request.
                var dataList = write(cmds);
                if (dataList == null ||
                    dataList.Count != cmds.Count)
                {
                    throw new Exception("Unknown Write failing of calibration");
                }

                var missing_tx = dataList.Where(result => result.IsOkay == false);
                if (missing_tx.Count() > 0)
                {
                    var names = missing_tx.Select(result => result.Info.Name);
                    throw new Exception("Write failing of calibration " + string.Join("|", names));
                }
                if (!SetCalCommand(CalibrationCommand.Confirm))
                {
                    throw new Exception("Was not able to enter calibration");
                }
                // The read-back count has to equal the number of new slots, so the present and new
                // register lists must have the same length for a write to pass.
                if (!GetCalibrationPoints(out var written_points) ||
                    written_points == null ||
                    written_points.Get_number_of_calibrations() != ids.Count
                    )
                {
                    throw new Exception("Failed reading default calibration written");
                }
                {
                    var pnts_write = new_calibration_points.calibrations;
                    var pnts_write_fail = new List<CalibrationPoint>();
                    {
                        int written_idx = 0;
                        foreach (var written in written_points.calibrations)
                        {
                            // Read-back values are compared with exact float equality, padded
                            // slots included, so one changed value fails the write and triggers
                            // the Abort below.
                            var pnt = new CalibrationPoint(0, 0);
                            if (written_idx < pnts_write.Count)
                            {
                                pnt = pnts_write[written_idx];
                            }

                            if (written.ReferenceFlowRate_lps != pnt.ReferenceFlowRate_lps ||
                                written.ReportedFlowRate_lps != pnt.ReportedFlowRate_lps
                                )
                            {
                                pnts_write_fail.Add(pnt);
                                string msg = string.Format("Write failing of calibration idx {0}\n As {1}\n Was {2}", written_idx, pnt, written);
                                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), msg);
                            }

                            written_idx++;
                        }
                        if (pnts_write_fail.Count() > 0)
                        {
                            var ms = pnts_write_fail.Select(point => point.ToString());
                            throw new Exception("Write failing of calibration " + string.Join("|", ms));
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), $"Fail writing calibrations", ex);
                AbortDeviceForCalibration();
            }
            return false;
        }
        #endregion
        #endregion
    }
}
