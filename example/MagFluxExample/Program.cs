// Connects to a MagFlux meter and prints what it reads.
// Usage: MagFluxExample COMn [id]
using System;
using System.IO;
using JALTELIO;

namespace MagFluxExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Without arguments the example uses port COM1 and slave ID 1; a second argument that
            // is not a number makes ushort.Parse throw before any connection is tried.
            string port = args.Length > 0 ? args[0] : "COM1";
            ushort id = args.Length > 1 ? ushort.Parse(args[1]) : (ushort)1;
            // Connect is given this folder under the system temp path for its logs.
            string logFolder = Path.Combine(Path.GetTempPath(), "MagFluxExample");

            var api = new MagFluxAPI();
            // Connect gives null when no meter answers on the port at this ID, which the check
            // below turns into exit code 1.
            IMagFluxRequestProtocol meter = api.Connect(port, id, logFolder);
            if (meter == null)
            {
                Console.WriteLine($"No MagFlux meter answers on {port} with ID {id}");
                return 1;
            }

            // The bool results of these getters are not checked, so each value prints as the
            // getter left it.
            meter.GetFirmwareVersion(out string firmware);
            meter.GetRegisterVersion(out string registerVersion);
            meter.GetAPIRegisterVersion(out string apiRegisterVersion);
            meter.GetBoardSerialNo(out string boardSerial);
            meter.GetSensorSerialNo(out string sensorSerial);
            meter.GetFlowRate_lps(out float flow);
            meter.GetForwardVolume_l(out double forward);
            meter.GetBackwardVolume_l(out double backward);
            bool healthy = meter.GetDeviceHealthy();
            meter.GetDeviceErrorMessages(out var errors);
            meter.GetCalibrationPoints(out CalibrationPoints calibration);

            Console.WriteLine($"Metrology read-only: {meter.IsMetrologyReadOnly()}");
            Console.WriteLine($"Firmware version:    {firmware}");
            Console.WriteLine($"Register version:    {registerVersion} (API {apiRegisterVersion})");
            Console.WriteLine($"Board serial:        {boardSerial}");
            Console.WriteLine($"Sensor serial:       {sensorSerial}");
            Console.WriteLine($"Flow rate:           {flow} l/s");
            Console.WriteLine($"Forward volume:      {forward} l");
            Console.WriteLine($"Backward volume:     {backward} l");
            Console.WriteLine($"Healthy:             {healthy}");
            foreach (var error in errors) Console.WriteLine($"  {error}");
            Console.WriteLine("Calibration points:");
            // Console.Write, not WriteLine, prints the calibration points through their own text
            // form.
            Console.Write(calibration);

            // The port is given back through the same MagFluxAPI object that made the connection.
            api.CloseConnections();
            return 0;
        }
    }
}
