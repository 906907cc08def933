/*
 * Probes a Modbus address for a MagFlux device: Ping opens a connection, reads the device-type
 * register through the metrology register list and closes the connection again. Device types 60
 * through 64 count as MagFlux. Background reading does nothing, because no connection outlives
 * Ping.
 */
using System;
using JALTELIO.Device.Description.MagFlux6000;
using JALTELIO.Device.Value;

namespace JALTELIO.Device
{
    internal class magflux_ping : ModbusDeviceCom
    {
        protected RUN_TYPE _runAs;
        protected IRegListClass _Regs;
        /// <summary>
        /// Device type that Get_DeviceType reports in Mock mode.
        /// </summary>
        protected readonly int _DeviceType_Metrology_Calibration = 63;

        public magflux_ping(RUN_TYPE runAs = RUN_TYPE.Normal)
        {
            _runAs = runAs;
        }

        public bool Ping(JALTELIO.Communication.ModbusCom md_com, ushort id = 1)
        {
            try
            {
                bool isMagflux = false;
                if (Connect(id, md_com))
                {
                    _Regs = new magflux_6000_Met_.Met_RegListClass();
                    int deviceType;
                    if (Get_DeviceType(out deviceType))
                    {
                        // Example: type 63 gives true, type 59 or 65 gives false; a failed read
                        // also gives false.
                        if ((deviceType >= 60) && (deviceType <= 64))
                        {
                            isMagflux = true;
                        }
                    }

                    // Closed whether or not the type matched.
                    CloseConnection();
                }
                return isMagflux;
            }
            catch (Exception ex)
            {
                _logger.AddFuncLog(true, ToString(), _logger.GetCurrentMethod(), string.Format("Fail to ping device ID {0} {1}",id, md_com.ToString()), ex);
                CloseConnection();
            }
            return false;
        }

        protected bool Get_DeviceType(out int value_out)
        {
            if (_runAs == RUN_TYPE.Mock)
            {
                value_out = _DeviceType_Metrology_Calibration;
                return true;
            }

            // _Regs must be set first; Ping assigns it just after connecting.
            MsgValueDescription r_id = _Regs.GetDataObj(DeviceValueID.Std_Devicetype);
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

            // -1 marks a failed or throwing read.
            value_out = -1;
            return false;
        }

        protected override void RunBackgroundReadServiceFunction()
        {
            /// Do not need update values, there is nothing to do, connection is closed in Ping
        }
    }
}
