/*
 * Base class for one Modbus slave device reached through a shared ModbusCom link. Connect stores
 * the slave ID and the link, and every typed read_/write_ helper sends that ID with a register
 * description. A subclass may call StartBackgroundChecking, which runs its
 * RunBackgroundReadServiceFunction about once per second. CloseConnection stops that timer before
 * closing the link. Logging is optional and is set up once through SetLogLocation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using JALTELIO.Base;
using JALTELIO.Base.Config;
using JALTELIO.Base.Files;
using JALTELIO.Communication;
using JALTELIO.Device.Description;
using JALTELIO.Device.Description.MagFlux6000;
using System.Timers;

namespace JALTELIO.Device
{
    /// <summary>
    /// Subclasses supply the register descriptions and the periodic read; this class owns the link,
    /// the slave ID and the polling timer.
    /// </summary>
    internal abstract class ModbusDeviceCom
    {
        /// <summary>
        /// Stays null until SetLogLocation succeeds, so calls here go through null checks or the ?.
        /// operator.
        /// </summary>
        protected ProgramLogCSVFileClass _logger;
        /// <summary>
        /// Null until Connect is called; the read_/write_ helpers dereference it without a check,
        /// so they need a prior Connect.
        /// </summary>
        ModbusCom _md_com;
        public UInt16 Device_ID { get; protected set; }
        internal bool DoComDebugPrint = false;

        public ModbusDeviceCom()
        {
        }

        /// <summary>
        /// Returns null before the first Connect, when there is no link to ask.
        /// </summary>
        public SerialPortSettingClass GetComSetting()
        {
            if (_md_com == null)
            {
                return null;
            }
            return _md_com.ComSetting;
        }

        /// <summary>
        /// The logger can be created only once: a second call throws inside the try and returns
        /// false, as does any failure in the logger constructor.
        /// </summary>
        public bool SetLogLocation(string path, string filename)
        {
            try
            {
                if (_logger != null)
                {
                    throw new Exception("Logger path can only be set one time");
                }
                _logger = new ProgramLogCSVFileClass(path, filename);
                return true;
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        public void OpenLogFile()
        {
            if (_logger != null)
            {
                _logger.OpenProgramLogFile();
            }
        }

        /// <summary>
        /// With no logger this returns an empty list rather than null, so callers can iterate the
        /// result directly.
        /// </summary>
        public List<LogMessage> GetLatestLogs(DateTime? from = null)
        {
            if (_logger != null)
            {
                return _logger.GetLatestLogs(from);
            }
            return new List<LogMessage>();
        }

        /// <summary>
        /// Total and error message counts of the link, for example "T=120 E=3", or "T=? E=?" before
        /// Connect.
        /// </summary>
        public string GetComCounters()
        {
            if (_md_com == null)
            {
                return "T=? E=?";
            }
            return string.Format("T={0} E={1}", _md_com.MsgCount, _md_com.MsgErrorCount);
        }

        public bool IsConnected()
        {
            if (_md_com == null)
            {
                return false;
            }
            return _md_com.IsConnected();
        }

        public bool CloseConnection()
        {
            try
            {
                // The timer is stopped first so that no background read is started against a link
                // that is being closed.
                StopBackgroundChecking();
                if (_md_com != null)
                {
                    _md_com.CloseConnection();
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger?.AddFuncLog(true, this.ToString(), "CloseConnection", "Fail to close connection", ex);
            }
            return false;
        }

        /// <summary>
        /// Reuses the slave ID and link from the last Connect. Before any Connect the link is null,
        /// so Connect fails on Open, logs the error and returns false.
        /// </summary>
        public virtual bool Reconnect()
        {
            try
            {
                CloseConnection();
                return Connect(Device_ID, _md_com);
            }
            catch (Exception ex)
            {
                _logger?.AddFuncLog(true, this.ToString(), "CloseConnection", "Fail to close connection", ex);
            }
            return false;
        }

        /// <summary>
        /// The ID and link are stored before Open, so they are kept for Reconnect even when opening
        /// fails.
        /// </summary>
        public virtual bool Connect(UInt16 id, ModbusCom md_com)
        {
            try
            {
                Device_ID = id;
                _md_com = md_com;
                _md_com.Open();
                return _md_com.IsConnected();
            }
            catch (Exception ex)
            {
                _logger?.AddFuncLog(true, this.ToString(), "Connect", "Fail to open connection", ex);
            }
            return false;
        }

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, separate from the caller's
        /// thread.
        /// </summary>
        Timer _BackgroundCheckingTimer = null;                                       // timer to poll device at intervals;
        /// <summary>
        /// Guards the timer field against a Stop and an Elapsed handler running at the same time on
        /// different threads.
        /// </summary>
        readonly object _BackgroundCheckingLock = new object();
        protected void StartBackgroundChecking()
        {
            // Any earlier timer is disposed first, so repeated starts leave only one timer
            // running.
            StopBackgroundChecking();
            _BackgroundCheckingTimer = new Timer(1000);     // one second check
            _BackgroundCheckingTimer.Elapsed += (Object sender, ElapsedEventArgs e) => { HandleBackgroundChecking(); };
            _BackgroundCheckingTimer.Start();
        }

        protected void StopBackgroundChecking()
        {
            lock (_BackgroundCheckingLock)
            if (_BackgroundCheckingTimer != null)
            {
                _BackgroundCheckingTimer.Stop();
                _BackgroundCheckingTimer.Close();
                _BackgroundCheckingTimer = null;
            }
        }

        /// <summary>
        /// The timer is paused while the read runs, so slow reads (longer than 1 s) never overlap.
        /// Exceptions from the read are discarded so that polling continues.
        /// </summary>
        private void HandleBackgroundChecking()
        {
            lock (_BackgroundCheckingLock)
            if (_BackgroundCheckingTimer != null)
            {
                _BackgroundCheckingTimer.Stop();
            }
            try
            {
                RunBackgroundReadServiceFunction();
            }
            catch (Exception ex)
            { }
            // The timer restarts only if the field is still set; a StopBackgroundChecking during
            // the read sets it to null, and the stop then stays in effect.
            lock (_BackgroundCheckingLock)
            if (_BackgroundCheckingTimer != null)
            {
                _BackgroundCheckingTimer.Start();
            }
        }

        protected abstract void RunBackgroundReadServiceFunction();

        /// <summary>
        /// Each typed read returns null when the link reports a failed read, so callers test for a
        /// value instead of catching errors.
        /// </summary>
        protected UInt16? read_U16(MsgValueDescription dv)
        {
            ModbusDataResult<UInt16> res = _md_com.Read<UInt16>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        protected UInt32? read_U32(MsgValueDescription dv)
        {
            var res = _md_com.Read<UInt32>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        protected float? read_F32(MsgValueDescription dv)
        {
            var res = _md_com.Read<float>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        protected UInt64? read_U64(MsgValueDescription dv)
        {
            var res = _md_com.Read<UInt64>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        protected Int64? read_S64(MsgValueDescription dv)
        {
            var res = _md_com.Read<Int64>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        protected double? read_F64(MsgValueDescription dv)
        {
            var res = _md_com.Read<double>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        protected BigInteger? read_U128(MsgValueDescription dv)
        {
            var res = _md_com.Read<BigInteger>(Device_ID, dv);
            if (res.IsOkay)
            {
                return res.Data;
            }
            return null;
        }

        /// <summary>
        /// Requests a single description and joins the Data of every returned request into one
        /// string; it returns null when nothing comes back.
        /// </summary>
        protected string read_STR(MsgValueDescription dv)
        {
            List<MsgValueDescription> regLookup = new List<MsgValueDescription>() { dv };
            List<ModbusDataRequest> res = _md_com.Read(Device_ID, regLookup);
            if (res.Count > 0)
            {
                string sval = "";
                foreach (var rslt in res)
                {
                    sval += rslt.Data;
                }
                return sval;
            }
            return null;
        }

        /// <summary>
        /// Returns null instead of an empty list when the link returns no results.
        /// </summary>
        protected List<ModbusDataRequest> read(List<MsgValueDescription> dvList)
        {
            List<ModbusDataRequest> res = _md_com.Read(Device_ID, dvList);
            if (res.Count > 0)
            {
                return res;
            }
            return null;
        }


        protected bool write_U16(MsgValueDescription dv, UInt16 value)
        {
            return _md_com.Write<UInt16>(Device_ID, dv, value);
        }

        protected bool write_U32(MsgValueDescription dv, UInt32 value)
        {
            return _md_com.Write<UInt32>(Device_ID, dv, value);
        }

        protected bool write_F32(MsgValueDescription dv, float value)
        {
            return _md_com.Write<float>(Device_ID, dv, value);
        }

        protected bool write_U64(MsgValueDescription dv, UInt64 value)
        {
            return _md_com.Write<UInt64>(Device_ID, dv, value);
        }

        protected bool write_S64(MsgValueDescription dv, Int64 value)
        {
            return _md_com.Write<Int64>(Device_ID, dv, value);
        }

        protected bool write_F64(MsgValueDescription dv, double value)
        {
            return _md_com.Write<double>(Device_ID, dv, value);
        }

        /// <summary>
        /// Success requires exactly one result, and that result must report IsOkay.
        /// </summary>
        protected bool write_STR(MsgValueDescription dv, string value)
        {
            List<ModbusDataRequest> datalist = new List<ModbusDataRequest>
            {
                new ModbusDataRequest(value, dv)
            };
            List<ModbusDataRequest> res = _md_com.Write(Device_ID, datalist);
            bool rslt = (res != null && res.Count == 1 && res[0].IsOkay);
            if (!rslt)
            {
                value = null;
            }
            return rslt;
        }

        /// <summary>
        /// Returns null both when the link returns null and when it returns an empty list.
        /// </summary>
        protected List<ModbusDataRequest> write(List<ModbusDataRequest> reqList)
        {
            List<ModbusDataRequest> res = _md_com.Write(Device_ID, reqList);
            if ((res != null) && res.Count > 0)
            {
                return res;
            }
            return null;
        }

    }
}
