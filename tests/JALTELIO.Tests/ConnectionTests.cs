/*
 * Connects MagFluxAPI to a MeterStandIn of a given type and checks what the connection reports:
 * the board kind, a refused duplicate connection, null and a log entry where nothing answers,
 * Ping, and closing and reconnecting. Each test runs inside the using block of its meter.
 */
using System;
using JALTELIO.Base;
using Xunit;

namespace JALTELIO.Tests
{
    public class ConnectionTests
    {
        [Theory]
        [InlineData(63, false, "72")]   // metrology, calibration firmware
        [InlineData(60, true, "72")]    // metrology, release firmware
        [InlineData(61, true, "24")]    // application board
        public void Connect_gives_the_board_the_meter_reports(int type, bool readOnly, string registerVersion)
        {
            using (var meter = new MeterStandIn(type))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                Assert.NotNull(device);
                Assert.Equal(readOnly, device.IsMetrologyReadOnly());
                Assert.True(device.GetRegisterVersion(out string version));
                Assert.Equal(registerVersion, version);
            }
        }

        [Fact]
        public void Connect_twice_to_the_same_port_and_ID_throws()
        {
            using (var meter = new MeterStandIn(63))
            {
                Assert.NotNull(new MagFluxAPI().Connect(meter.Port));
                // The second MagFluxAPI is a new object, yet the same port and default ID is
                // refused, so the connections are known beyond one API instance.
                Assert.Throws<Exception>(() => new MagFluxAPI().Connect(meter.Port));
            }
        }

        [Fact]
        public void Connect_where_nothing_answers_gives_null_and_logs_it_in_the_program_log()
        {
            using (var meter = new MeterStandIn(63))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                // Nothing answers at ID 2 on the port that the meter at ID 1 uses.
                Assert.Null(new MagFluxAPI().Connect(meter.Port, 2));
                // An entry is kept only once it is written to the program log file.
                Assert.Contains(AppConstCommon.Logger.GetLatestLogs(), log => log.Info.Contains("No data received"));
                // The failed attempt at ID 2 leaves the first connection on the same port open.
                Assert.True(device.IsConnected());
            }
        }

        [Fact]
        public void Ping_is_true_for_a_meter_and_false_where_nothing_answers()
        {
            using (var meter = new MeterStandIn(60))
            {
                var api = new MagFluxAPI();
                Assert.True(api.Ping(meter.Port));

                var device = api.Connect(meter.Port);
                // Pinging ID 2 while the ID 1 connection is open on the port does not close it.
                Assert.False(api.Ping(meter.Port, 2));
                Assert.True(device.IsConnected());
            }
        }

        [Fact]
        public void CloseConnections_then_Reconnect_answers_again()
        {
            using (var meter = new MeterStandIn(63))
            {
                var api = new MagFluxAPI();
                var device = api.Connect(meter.Port);
                string before = device.GetComCounters();

                Assert.True(api.CloseConnections());
                // The device object outlives CloseConnections and can be reopened with Reconnect.
                Assert.False(device.IsConnected());

                Assert.True(device.Reconnect());
                Assert.True(device.IsConnected());
                Assert.True(device.GetFirmwareVersion(out _));
                string after = device.GetComCounters();
                Assert.Matches(@"^T=\d+ E=\d+$", after);
                // Split(' ')[0] gives T=n and Substring(2) the number after T=, so T=12 E=0 gives
                // 12.
                Assert.True(int.Parse(after.Split(' ')[0].Substring(2)) > int.Parse(before.Split(' ')[0].Substring(2)));
            }
        }
    }
}
