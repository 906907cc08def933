using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALTELIO.Tests
{
    /// <summary>
    /// One scenario on the meter stand-in: a socat pty pair whose one end is linked as COMn in the
    /// working directory (where the library opens it) and whose other end stubs/MagFluxDevice
    /// serves. The test process must run with stubs/ptyserial preloaded (see README).
    /// </summary>
    public sealed class MeterStandIn : IDisposable
    {
        private static int _LastPortNo = 20;
        private readonly Process _Socat;
        private readonly Process _Device;
        private readonly string _PortLink;
        private readonly string _DeviceEnd;

        public string Port { get; }

        /// <param name="deviceOptions">Stand-in options such as "--id", "2", "--set", "11=3"; none
        /// starts no device, so nothing answers on the port.</param>
        public MeterStandIn(int type, params string[] deviceOptions)
        {
            Port = "COM" + Interlocked.Increment(ref _LastPortNo);
            _PortLink = Path.Combine(Environment.CurrentDirectory, Port);
            _DeviceEnd = Path.Combine(Path.GetTempPath(), $"magflux-{Environment.ProcessId}-{Port}");
            File.Delete(_PortLink);
            _Socat = Process.Start("socat", $"pty,raw,echo=0,link={_PortLink} pty,raw,echo=0,link={_DeviceEnd}");
            while (!File.Exists(_PortLink) || !File.Exists(_DeviceEnd)) Thread.Sleep(20);

            if (type == 0) return;
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "MagFluxDevice.dll"));
            start.ArgumentList.Add(_DeviceEnd);
            start.ArgumentList.Add("--type");
            start.ArgumentList.Add(type.ToString());
            foreach (var option in deviceOptions) start.ArgumentList.Add(option);
            _Device = Process.Start(start);
            Assert.Contains("ready", _Device.StandardOutput.ReadLine());
        }

        /// <summary>
        /// The stand-in options that put a value of one or more registers at an address, least
        /// significant word first as the meter holds it.
        /// </summary>
        public static string[] Set(int address, ulong value, int words = 1)
        {
            var options = new List<string>();
            for (int word = 0; word < words; word++, value >>= 16)
            {
                options.Add("--set");
                options.Add($"{address + word}={value & 0xFFFF}");
            }
            return options.ToArray();
        }

        public static string[] SetF32(int address, float value)
        {
            return Set(address, BitConverter.SingleToUInt32Bits(value), 2);
        }

        /// <summary>
        /// Waits up to 10 s for the background polling to bring the condition about.
        /// </summary>
        public static bool Eventually(Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(10); DateTime.Now < end; Thread.Sleep(200))
            {
                if (condition()) return true;
            }
            return false;
        }

        /// <summary>
        /// A port on which nothing answers.
        /// </summary>
        public static MeterStandIn Silent() { return new MeterStandIn(0); }

        public void Dispose()
        {
            MagFluxAPI.CloseAllConnections();
            foreach (var process in new[] { _Device, _Socat })
            {
                if (process == null) continue;
                process.Kill();
                process.WaitForExit();
            }
            File.Delete(_PortLink);
            File.Delete(_DeviceEnd);
        }
    }
}
