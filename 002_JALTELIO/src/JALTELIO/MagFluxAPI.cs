/*
 * Opens Modbus connections to flow sensors on serial ports and keeps each connected device and
 * port channel in static bags shared by all instances. Connect normalizes the port name, refuses a
 * port and ID pair that is already registered, then tries two device types in turn through
 * connect_to. connect_to reuses an existing channel for the port or creates a new one. The short
 * Connect overload retries at 9600 baud when 19200 finds nothing. Ping runs the same checks with a
 * probe device but registers nothing, and CloseAllConnections closes and forgets all devices.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Linq;

using JALTELIO.Communication;
using JALTELIO.Device;

namespace JALTELIO
{
    /// <summary>
    /// Main Modbus class
    /// Implements all basic functions supported
    /// </summary>
    /// <example>
    /// <code>
    /// var mf = new MagFluxAPI();
    /// 
    /// //Example in SCADA 
    /// var mSensor = mf.Connect("COM2", 1, "C:\Program Data\JALTELIO", RUN_TYPE.NoLimitationSCADA)
    /// </code>
    /// </example>
    public class MagFluxAPI : IMagFluxAPI
    {
        /// <summary>
        /// The locks are static, so calls from any instance are serialized; Connect and Ping take
        /// lock_devices before lock_md_coms, and keeping that order avoids lock-order inversion.
        /// </summary>
        private static readonly object lock_devices = new object();
        private static readonly ConcurrentBag<IMagFlux> devices = new ConcurrentBag<IMagFlux>();

        private static readonly object lock_md_coms = new object();
        /// <summary>
        /// Each successful connect adds its channel, whether new or reused; lookups take the first
        /// match by port text.
        /// </summary>
        private static readonly ConcurrentBag<ModbusCom> md_coms = new ConcurrentBag<ModbusCom>();

        public IMagFluxRequestProtocol Connect(string comport, ushort id, uint baudRate, Parity parity, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal)
        {
            try
            {


                lock (lock_devices)
                {
                    // Runs on every attempt, including the 9600 baud retry from the short
                    // overload.
                    Base.AppConstCommon.Logger.RestartLog();
                    // Normalized so that " com2" and "COM2" find the same registered device and
                    // channel.
                    comport = comport.ToUpper().Trim();


                    if (null == devices)
                    {
                        throw new System.IO.InvalidDataException("Device already Serial settings is not configured");
                    }

                    // A duplicate port and ID throws here and reaches the caller wrapped in the
                    // outer exception.
                    if (devices.Any(dev => dev.GetComSetting().PortAsTxt == comport && dev.Device_ID == id))
                    {
                        throw new System.IO.InvalidDataException("Device has already been setup, please select another devices or CloseAllConnections to remove devices");
                    }

                    
                    
                    lock (lock_md_coms)
                    {
                        // The second device type is built only if the first fails to connect; both
                        // use the same port, ID, baud rate and parity.
                        IMagFlux new_device = new magflux_met(runAs);
                        if (this.connect_to(new_device, comport, id, baudRate, parity,log_path))
                        {
                            return new_device;
                        }

                        new_device = new magflux_app(runAs);
                        if( this.connect_to(new_device, comport, id, baudRate, parity, log_path))
                        {
                            return new_device;
                        }
                    }

                    // Null means neither type connected; the short overload uses it to retry at
                    // another baud rate.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"device on {comport} with ID {id} Fail to open connection", ex);
            }
        }
        private bool connect_to(IMagFlux dut, string comport, ushort id, uint baudRate, Parity parity, string log_path)
        {

            ModbusCom dut_coms = null;

            // The log-location result is ANDed with the connect result, so a failed log setup also
            // fails the attempt.
            bool okay = dut.SetLogLocation(log_path, $"logs_{comport}_ID_{id}");
            
            // An existing channel for the port is reused with its own settings, so baudRate and
            // parity apply only when this call creates the first channel on that port.
            if (md_coms.Any(com => com.ComSetting.PortAsTxt == comport))
            {
                dut_coms = md_coms.First(com => com.ComSetting.PortAsTxt == comport);
                okay &= dut.Connect(id, dut_coms);
            }
            else
            {
                dut_coms = new ModbusCom(comport, baudRate, parity, 3);
                okay &= dut.Connect(id, dut_coms);
            }

            // Only a fully successful attempt registers the device and its channel.
            if (okay && null != dut && null != dut_coms)
            {
                devices.Add(dut);
                md_coms.Add(dut_coms);
                return okay;
            }

            if (null != dut)
                dut.CloseConnection();
            // The failed device closed the port; devices already registered on it get it opened again.
            if (devices.Any(dev => dev.GetComSetting().PortAsTxt == comport))
                dut_coms.Open();
            else if (null != dut_coms)
                dut_coms.CloseConnection();

            return false;
        }

        public IMagFluxRequestProtocol Connect(string comport, ushort id= 1, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal)
        {
            try
            {
                // Both rates use even parity. When a channel already exists on the port, the retry
                // reuses it, so the 9600 rate takes effect only for a port not yet in use.
                IMagFluxRequestProtocol dut = this.Connect(comport, id, 19200, Parity.Even, log_path, runAs);
                if (null == dut)
                {
                    dut = this.Connect(comport, id, 9600, Parity.Even, log_path, runAs);
                }
                return dut;
            }
            catch (Exception ex)
            {
                throw new Exception($"device on {comport} with ID {id} Fail to open connection", ex);
            }
        }

        public bool Ping(string comport, ushort id = 1, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal)
        {
            try
            {
                // Only 19200 baud with even parity is probed; unlike Connect, there is no 9600
                // retry.
                return this.Ping(comport, id, 19200, Parity.Even, log_path, runAs);
            }
            catch (Exception ex)
            {
                throw new Exception($"device on {comport} with ID {id} Fail to respond on ping", ex);
            }
        }
        public bool Ping(string comport, ushort id, uint baudRate, Parity parity, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal)
        {
            try
            {
                lock (lock_devices)
                {
                    Base.AppConstCommon.Logger.RestartLog();
                    comport = comport.ToUpper().Trim();


                    if (null == devices)
                    {
                        throw new System.IO.InvalidDataException("Device already Serial settings is not configured");
                    }

                    if (devices.Any(dev => dev.GetComSetting().PortAsTxt == comport && dev.Device_ID == id))
                    {
                        throw new System.IO.InvalidDataException("Device has already been setup, please select another devices or CloseAllConnections to remove devices");
                    }

                    
                    lock (lock_md_coms)
                    {
                        // The probe device is never added to devices, so a ping leaves no
                        // registration behind.
                        var test_dev = new magflux_ping(runAs);
                        return this.ping_to(test_dev, comport, id, baudRate, parity, log_path);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"device on {comport} with ID {id} Fail to respond on ping", ex);
            }
        }

       private bool ping_to(magflux_ping dut, string comport, ushort id, uint baudRate, Parity parity, string log_path)
        {

            ModbusCom dut_coms = null;

            bool okay = dut.SetLogLocation(log_path, $"logs_{comport}_ID_{id}");

            if (md_coms.Any(com => com.ComSetting.PortAsTxt == comport))
            {
                dut_coms = md_coms.First(com => com.ComSetting.PortAsTxt == comport);
                okay &= dut.Ping(dut_coms, id);
            }
            else
            {
                // A channel created here is not added to md_coms.
                dut_coms = new ModbusCom(comport, baudRate, parity, 1);
                okay &= dut.Ping(dut_coms, id);
            }
            // The ping closed the port; devices registered on it get it opened again.
            if (devices.Any(dev => dev.GetComSetting().PortAsTxt == comport))
                dut_coms.Open();
            return okay;
        }

        public static bool CloseAllConnections()
        {
            if (null != lock_devices)
            {
                //= Clear used devices
                lock (lock_devices)
                {
                    try
                    {

                        // Only devices is emptied; channels stay in md_coms, so a later Connect on
                        // the same port reuses the existing ModbusCom. Exceptions are swallowed
                        // and true is returned regardless.
                        foreach (var device in devices)
                            device.CloseConnection();


                        // Clear the bag
                        while (!devices.IsEmpty)
                            devices.TryTake(out _);

                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return true;
        }



        public bool CloseConnections()
        {
            // Instance form of the static cleanup; it closes devices registered through any
            // instance.
            return MagFluxAPI.CloseAllConnections();
        }
    }
}
