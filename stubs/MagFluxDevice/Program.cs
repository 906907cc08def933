// Stand-in for the MagFlux flow meter, a device we don't have; not part of the library.
// A Modbus RTU slave on the device end of a pty pair (socat): function 3 (read holding registers)
// and 16 (write multiple registers), CRC-16, each register big-endian on the wire. It is silent for
// any other slave ID and for a bad CRC, and answers exception 02 for any other function.
// It holds the meter's two register banks: metrology, and application, in which address 40000+n
// shows metrology register n. Register 65534 (ApplicationCntl) selects the bank: 1 = metrology,
// 0 = application. It stores what is written and returns it, with only these reactions:
// - write of application address 1 (slave ID): replies at the old ID, then answers at the new one;
// - 800 <- 1 (calibration Enter) sets 801 bit 0, 800 <- 2 (Confirm) copies 806-829 to 850-873 and
//   clears it, 800 <- 3 (Abort) clears it;
// - 1000 <- 1 or application 10350 <- 1 (reset): adds 1 to 500 and restarts the runtime counter,
//   503/504 (U32) read as seconds since start or last reset;
// - while 1100 (U32, test flow enable) is not 0, 129 (F32 flow rate) reads 1108 (S64, ul/s) / 1e6.
// A value of more than one register has its least significant word at the lowest address.
//
// Usage: MagFluxDevice DEVICE_END [--id N] [--type 63|60|61] [--set ADDR=VALUE]...
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace MagFluxDevice
{
    internal class MagFluxDevice
    {
        private const int ApplicationCntl = 65534;
        private const int MetrologyInApplication = 40000;

        private readonly ushort[] _Metrology = new ushort[65536];
        private readonly ushort[] _Application = new ushort[65536];
        private ushort _ApplicationCntl;
        private readonly Stopwatch _SinceReset = Stopwatch.StartNew();

        internal MagFluxDevice(int id, int type)
        {
            _Metrology[0] = (ushort)(type == 61 ? 60 : type);
            _Metrology[19] = 72;                        // register-list version, U32 at 19
            _Application[0] = 61;
            _Application[40] = 24;                      // register-list version, U32 at 40
            _Application[1] = (ushort)id;               // slave ID
            _ApplicationCntl = (ushort)(type == 61 ? 0 : 1);
        }

        internal int SlaveID { get { return _Application[1]; } }

        /// <summary>
        /// The bank and index that an address reaches with the present ApplicationCntl.
        /// </summary>
        private (ushort[] bank, int index) Locate(int address)
        {
            if (_ApplicationCntl == 0 && address >= MetrologyInApplication && address < ApplicationCntl)
                return (_Metrology, address - MetrologyInApplication);
            return (_ApplicationCntl == 0 ? _Application : _Metrology, address);
        }

        internal ushort Read(int address)
        {
            if (address == ApplicationCntl) return _ApplicationCntl;
            var (bank, index) = Locate(address);
            if (bank == _Metrology)
            {
                uint runtime = (uint)_SinceReset.Elapsed.TotalSeconds;
                if (index == 503) return (ushort)runtime;
                if (index == 504) return (ushort)(runtime >> 16);
                if ((index == 129 || index == 130) && (_Metrology[1100] != 0 || _Metrology[1101] != 0))
                {
                    long flow_ulps = 0;
                    for (int word = 3; word >= 0; word--) flow_ulps = (flow_ulps << 16) | _Metrology[1108 + word];
                    uint bits = BitConverter.SingleToUInt32Bits((float)(flow_ulps / 1e6));
                    return (ushort)(index == 129 ? bits : bits >> 16);
                }
            }
            return bank[index];
        }

        internal void Write(int address, ushort value)
        {
            if (address == ApplicationCntl)
            {
                _ApplicationCntl = value;
                return;
            }
            var (bank, index) = Locate(address);
            bank[index] = value;
            if (bank == _Metrology && index == 800)
            {
                if (value == 1) _Metrology[801] |= 1;
                if (value == 2) Array.Copy(_Metrology, 806, _Metrology, 850, 24);
                if (value == 2 || value == 3) _Metrology[801] &= 0xFFFE;
            }
            if (value == 1 && ((bank == _Metrology && index == 1000) || (bank == _Application && index == 10350)))
            {
                _Metrology[500]++;
                _SinceReset.Restart();
            }
        }

        /// <summary>
        /// The reply to one request frame, or null where the device stays silent.
        /// </summary>
        internal byte[] Answer(byte[] request)
        {
            if (request.Length < 4 || request[0] != SlaveID || Crc(request, request.Length - 2) != (request[^2] | request[^1] << 8))
                return null;
            var reply = new List<byte> { request[0], request[1] };
            int address = request.Length >= 6 ? request[2] << 8 | request[3] : 0;
            int count = request.Length >= 6 ? request[4] << 8 | request[5] : 0;
            if (request[1] == 3)
            {
                reply.Add((byte)(count * 2));
                for (int i = 0; i < count; i++)
                {
                    ushort value = Read(address + i);
                    reply.Add((byte)(value >> 8));
                    reply.Add((byte)value);
                }
            }
            else if (request[1] == 16)
            {
                for (int i = 0; i < count; i++) Write(address + i, (ushort)(request[7 + 2 * i] << 8 | request[8 + 2 * i]));
                reply.AddRange(new[] { request[2], request[3], request[4], request[5] });
            }
            else
            {
                reply[1] |= 0x80;
                reply.Add(2);
            }
            int crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        /// <summary>
        /// The number of bytes of the request at the start of the buffer, 0 while it is incomplete.
        /// </summary>
        private static int RequestLength(List<byte> buffer)
        {
            if (buffer.Count < 2) return 0;
            int length = buffer[1] == 3 ? 8 : buffer[1] == 16 ? (buffer.Count >= 7 ? 9 + buffer[6] : int.MaxValue) : buffer.Count;
            return buffer.Count >= length ? length : 0;
        }

        private static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        private static int ParseNumber(string text)
        {
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(text.Substring(2), NumberStyles.HexNumber) : int.Parse(text);
        }

        internal static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: MagFluxDevice DEVICE_END [--id N] [--type 63|60|61] [--set ADDR=VALUE]...");
                return 2;
            }
            int id = 1, type = 63;
            var settings = new List<string>();
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--id") id = ParseNumber(args[i + 1]);
                else if (args[i] == "--type") type = ParseNumber(args[i + 1]);
                else if (args[i] == "--set") settings.Add(args[i + 1]);
            }
            var device = new MagFluxDevice(id, type);
            foreach (var setting in settings)
            {
                var parts = setting.Split('=');
                device.Write(ParseNumber(parts[0]), (ushort)ParseNumber(parts[1]));
            }

            using (var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                Console.WriteLine($"MagFluxDevice type {type} ID {id} ready on {args[0]}");
                var buffer = new List<byte>();
                var chunk = new byte[512];
                int read;
                try
                {
                    while ((read = port.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        buffer.AddRange(new ArraySegment<byte>(chunk, 0, read));
                        int length;
                        while ((length = RequestLength(buffer)) > 0)
                        {
                            byte[] reply = device.Answer(buffer.GetRange(0, length).ToArray());
                            buffer.RemoveRange(0, length);
                            if (reply != null) port.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (IOException)
                {
                    // The pty pair is gone.
                }
            }
            return 0;
        }
    }
}
