/*
 * Runs each meter job through MagFluxAPI against a MeterStandIn whose registers are preset by the
 * Set and SetF32 options, then checks the values the getters return and the effects the setters
 * leave. The presets pin the register layout: multi-register values, float registers, the counters
 * and status bits, and the calibration registers. Some tests build two kinds of meter to show
 * where a metrology board in release firmware or an application board refuses a job. Health
 * changes are checked through Eventually, not one read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using static JALTELIO.Tests.MeterStandIn;

namespace JALTELIO.Tests
{
    /// <summary>
    /// The meter's jobs, each through MagFluxAPI against the stand-in.
    /// </summary>
    public class MeterJobTests
    {
        /// <summary>
        /// Set and SetF32 each give an array of option strings; Options joins them so one
        /// MeterStandIn gets them all.
        /// </summary>
        private static string[] Options(params string[][] sets) { return sets.SelectMany(set => set).ToArray(); }

        [Theory]
        [InlineData(63)]    // metrology: switches to the application registers and back
        [InlineData(61)]    // application: writes the slave ID directly
        public void SetDeviceID_moves_the_meter_to_a_free_bus_address(int type)
        {
            using (var meter = new MeterStandIn(type))
            {
                var device = new MagFluxAPI().Connect(meter.Port);
                // A fresh meter answers at ID 1, so that address is taken and an unused one such
                // as 9 is free.
                Assert.True(device.GetDeviceID(out int id));
                Assert.Equal(1, id);
                Assert.False(device.IsDeviceID_Free(1));
                Assert.True(device.IsDeviceID_Free(9));

                Assert.True(device.SetDeviceID(5));
                Assert.True(device.GetDeviceID(out id));
                Assert.Equal(5, id);
                // The firmware read after the move succeeds, so the device object now talks to ID
                // 5.
                Assert.True(device.GetFirmwareVersion(out _));
            }
        }

        [Fact]
        public void Identification_reads_and_writes_the_meter_registers()
        {
            // The third Set argument is 2 for the 32-bit firmware word at 11, build time at 13 and
            // hash at 15, and 4 for wider values elsewhere.
            using (var meter = new MeterStandIn(63, Options(Set(11, 0x01020003, 2), Set(13, 2024061512, 2), Set(15, 0x0F3573B9, 2), Set(80, 1), Set(87, 0x1234))))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                Assert.True(device.GetFirmwareVersion(out string firmware));
                Assert.Equal("1.2.3", firmware);
                Assert.True(device.GetFwBuildDate(out string buildDate));
                Assert.Equal("2024/06/15 12:00:00", buildDate);
                Assert.True(device.GetFwGitHash(out string hash));
                // The hash prints in hex without its leading zero.
                Assert.Equal("0xF3573B9", hash);
                Assert.True(device.GetUniqueId(out string uniqueId));
                // Registers 80 to 87 make a 128-bit ID printed with register 87 first: 0x1234
                // leads, and register 80's 1 ends it.
                Assert.Equal("0x12340000000000000000000000000001", uniqueId);

                Assert.True(device.SetBoardSerialNo("SN-4711"));
                Assert.True(device.GetBoardSerialNo(out string boardSerial));
                Assert.Equal("SN-4711", boardSerial);
                // 3000000000 exceeds int.MaxValue, and it reads back unchanged as text.
                Assert.True(device.SetSensorSerialNo(3000000000));
                Assert.True(device.GetSensorSerialNo(out string sensorSerial));
                Assert.Equal("3000000000", sensorSerial);

                Assert.True(device.GetRegisterVersion(out string registerVersion));
                Assert.Equal("72", registerVersion);
                Assert.True(device.GetAPIRegisterVersion(out string apiVersion));
                Assert.Equal("72", apiVersion);
            }
        }

        [Fact]
        public void ForceHardwareReboot_counts_the_reboot_and_restarts_the_runtime()
        {
            using (var meter = new MeterStandIn(63, Set(500, 4)))
            {
                var device = new MagFluxAPI().Connect(meter.Port);
                // The wait lets the runtime reach at least 2 seconds, so a restart to a smaller
                // value can be seen.
                Thread.Sleep(2500);
                Assert.True(device.GetRuntimeAfterLastReset_sec(out uint runtimeBefore));
                Assert.True(runtimeBefore >= 2);

                Assert.True(device.ForceHardwareReboot());

                Assert.True(device.GetHardwareRebootCounter(out ushort counter));
                // One reboot raised the preset counter from 4 to 5.
                Assert.Equal(5, counter);
                Assert.True(device.GetRuntimeAfterLastReset_sec(out uint runtimeAfter));
                Assert.True(runtimeAfter < runtimeBefore);
            }
        }

        [Fact]
        public void Measurements_are_read_in_their_units()
        {
            // Float values take two registers each; the values at 141 and 145 take four registers
            // and hold 2500 and 1250.
            using (var meter = new MeterStandIn(63, Options(SetF32(129, 2.5f), SetF32(702, 1.5f), SetF32(707, 0.25f),
                SetF32(3212, 7.5f), SetF32(3204, 2.0f), SetF32(3208, 1.5f), Set(141, 2500, 4), Set(145, 1250, 4))))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                Assert.True(device.GetFlowRate_lps(out float flow));
                Assert.Equal(2.5f, flow);
                Assert.True(device.GetAverage_Electrode_mV(out float average));
                Assert.Equal(1.5f, average);
                Assert.True(device.GetStdDev_Electrode_mV(out float stdDev));
                Assert.Equal(0.25f, stdDev);

                Assert.True(device.GetDiagnostics(out DiagnosticsMeasurements diagnostics));
                Assert.Equal(7.5f, diagnostics.Coil_v);
                // The electrode voltages equal no preset float, so they are compared to four
                // decimal places rather than exactly.
                Assert.Equal(0.7f, diagnostics.ElectrodePos_v, 4);
                Assert.Equal(-0.3f, diagnostics.ElectrodeNeg_v, 4);

                Assert.True(device.GetForwardVolume_l(out double forward));
                // 2500 reads as 2.5 litres and 1250 as 1.25, a factor of 1000.
                Assert.Equal(2.5, forward);
                Assert.True(device.GetBackwardVolume_l(out double backward));
                Assert.Equal(1.25, backward);
            }
        }

        [Fact]
        public void Simulated_flow_becomes_the_flow_rate()
        {
            // The preset at 26 is the DN of 50 mm that GetSensorInfo reads.
            using (var meter = new MeterStandIn(63, Set(26, 50)))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                // Setting the simulated flow also makes it active, as the next line checks without
                // a separate enable.
                Assert.True(device.SetSimulatedFlow_lps(1.25));
                Assert.True(device.IsSimulatedFlowActive());
                Assert.True(device.GetFlowRate_lps(out float flow));
                Assert.Equal(1.25f, flow);

                // Turning simulation off is reported at once by IsSimulatedFlowActive.
                Assert.True(device.SetSimulatedFlowActive(false));
                Assert.False(device.IsSimulatedFlowActive());
            }
        }

        [Fact]
        public void Empty_pipe_makes_the_meter_unhealthy_unless_ignored()
        {
            using (var meter = new MeterStandIn(63, Set(7051, 5)))
            {
                var device = new MagFluxAPI().Connect(meter.Port);
                Assert.True(device.GetEmptyPipeStatus(out ushort status));
                Assert.Equal(5, status);
                // The control is written and read back as 2 before health is checked.
                Assert.True(device.SetEmptyPipeControl(2));
                Assert.True(device.GetEmptyPipeControl(out int control));
                Assert.Equal(2, control);

                Assert.True(Eventually(() => !device.GetDeviceHealthy()));
                Assert.True(device.GetDeviceErrorMessages(out var messages));
                Assert.Contains("Pipe Below Half", messages);

                // The setter's result is not asserted; the test only waits for health to return.
                device.SetIgnoreFailOnEmptyPipeOnHealthy(true);
                Assert.True(Eventually(() => device.GetDeviceHealthy()));
            }
        }

        [Theory]
        [InlineData(63, true)]
        [InlineData(60, false)]     // read-only metrology refuses a change
        public void Settings_are_written_unless_the_metrology_is_read_only(int type, bool written)
        {
            using (var meter = new MeterStandIn(type))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                // On type 60 each setter gives false and the registers stay at 0, which the
                // getters still read successfully.
                Assert.Equal(written, device.SetDn_mm(80));
                Assert.Equal(written, device.SetFlangeType(2));
                Assert.Equal(written, device.SetVolumePerPulse_ml(250));
                Assert.Equal(written, device.SetPulseOutput_Ton_ms(50));

                // Getters succeed on the read-only board too; only writes are refused.
                Assert.True(device.GetDn_mm(out int dn));
                Assert.Equal(written ? 80 : 0, dn);
                Assert.True(device.GetFlangeType(out int flange));
                Assert.Equal(written ? 2 : 0, flange);
                Assert.True(device.GetVolumePerPulse_ml(out uint volume));
                Assert.Equal(written ? 250u : 0u, volume);
                Assert.True(device.GetPulseOutput_Ton_ms(out ushort onTime));
                Assert.Equal(written ? 50 : 0, onTime);
                // Both pulse outputs hold the same values, else the getters log a warning.
                Assert.DoesNotContain(device.GetLatestLogs(), log => log.Info.Contains("not the same"));
            }
        }

        [Fact]
        public void Health_reports_a_coil_fault()
        {
            using (var healthyMeter = new MeterStandIn(63))
            {
                var device = new MagFluxAPI().Connect(healthyMeter.Port);
                Assert.True(device.GetDeviceHealthy());
                Assert.True(device.GetDeviceErrorMessages(out var messages));
                Assert.Empty(messages);
            }
            // Bit 1 of the two-register value at 131 is set; it shows as a Coil fault message and
            // alarm number 101.
            using (var faultyMeter = new MeterStandIn(63, Set(131, 0b10, 2)))
            {
                var device = new MagFluxAPI().Connect(faultyMeter.Port);
                Assert.True(Eventually(() => !device.GetDeviceHealthy()));
                Assert.True(device.GetDeviceErrorMessages(out var messages));
                Assert.Contains(messages, message => message.Contains("Coil fault"));
                Assert.True(device.GetDeviceStatus(out DeviceStatus status));
                Assert.Contains((ushort)101, status.AsAlarmNumber);
            }
        }

        [Fact]
        public void Calibration_points_are_set_read_cleared_and_aborted()
        {
            using (var meter = new MeterStandIn(63))
            {
                var device = new MagFluxAPI().Connect(meter.Port);
                Assert.Equal(6, device.GetCalibrationPointsMax());
                // Two points against a maximum of six; the second argument matches
                // GetCalibrationPointsMax.
                var points = new CalibrationPoints(new List<CalibrationPoint> { new CalibrationPoint(1f, 0.9f), new CalibrationPoint(2f, 2.1f) }, 6);

                Assert.True(device.SetCalibrationPoints(points));
                Assert.True(device.GetCalibrationPoints(out CalibrationPoints read));
                Assert.True(read == points);

                // PrepareDeviceForCalibration clears the points, and AbortDeviceForCalibration is
                // accepted afterwards.
                Assert.True(device.PrepareDeviceForCalibration());
                Assert.True(device.GetCalibrationPoints(out read));
                Assert.All(read.calibrations, point => Assert.True(point == new CalibrationPoint(0, 0)));

                Assert.True(device.AbortDeviceForCalibration());
            }
        }

        [Fact]
        public void Calibration_points_are_not_set_on_the_application_board()
        {
            // Type 61 is the application board; its calibration write gives false.
            using (var meter = new MeterStandIn(61))
            {
                var device = new MagFluxAPI().Connect(meter.Port);
                Assert.False(device.SetCalibrationPoints(new CalibrationPoints(new List<CalibrationPoint> { new CalibrationPoint(1f, 1f) }, 6)));
            }
        }

        [Fact]
        public void GetSensorInfo_reads_the_sensor_registers()
        {
            // Each sensor field has its own preset: 21 calibration version, 24 sampling scheme, 25
            // coil driver frequency, 26 DN, 27 serial in four registers, 31 flange type, and the
            // first calibration point at 850 and 852.
            using (var meter = new MeterStandIn(63, Options(Set(21, 3), Set(24, 4), Set(25, 2), Set(26, 50), Set(27, 123456789012, 4), Set(31, 1),
                SetF32(850, 1.5f), SetF32(852, 1.25f))))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                Assert.True(device.GetSensorInfo(out SensorInfo info));
                Assert.Equal(123456789012UL, info.SerialNumber);
                Assert.Equal(50, info.DN_mm);
                Assert.Equal(1, info.FlangeType);
                Assert.Equal(3, info.CalibrationVersion);
                Assert.Equal(4, info.SamplingSchemeCode);
                Assert.Equal(2, info.CoilDriverFrequencyConfig);
                Assert.True(info.Calibration.calibrations[0] == new CalibrationPoint(1.5f, 1.25f));
                // The count is 6 with one point preset, the same as GetCalibrationPointsMax on
                // this meter type.
                Assert.Equal(6, info.NumberOfCalibrations);
            }
        }

        [Fact]
        public void SetPCBToDemoDefaults_fills_the_unset_values()
        {
            using (var meter = new MeterStandIn(63))
            {
                var device = new MagFluxAPI().Connect(meter.Port);

                Assert.True(device.SetPCBToDemoDefaults());

                Assert.True(device.GetBoardSerialNo(out string boardSerial));
                Assert.StartsWith("Demo ", boardSerial);
                // A meter without presets reads flange type 0 in the settings test; the demo
                // defaults make it 1 and the sensor serial 2.
                Assert.True(device.GetEmptyPipeControl(out int control));
                Assert.Equal(2, control);
                Assert.True(device.GetSensorSerialNo(out string sensorSerial));
                Assert.Equal("2", sensorSerial);
                Assert.True(device.GetFlangeType(out int flange));
                Assert.Equal(1, flange);
            }
        }

        [Fact]
        public void GetElectrodeBoardCorrectionFactor_reads_the_factor()
        {
            using (var meter = new MeterStandIn(63, SetF32(715, 0.98f)))
            {
                var device = new MagFluxAPI().Connect(meter.Port);
                Assert.True(device.GetElectrodeBoardCorrectionFactor(out float factor));
                Assert.Equal(0.98f, factor);
            }
        }

        [Fact]
        public void A_failed_operation_is_logged_in_the_log_folder()
        {
            string logFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (var meter = new MeterStandIn(63, Set(801, 0x0100)))     // calibration error in a point
            {
                // The log folder is passed to Connect; the device's log file in it is named after
                // the port and ID.
                var device = new MagFluxAPI().Connect(meter.Port, 1, logFolder);

                // With status 0x0100 preset at 801 the read fails, and the reason goes to both
                // GetLatestLogs and the log file.
                Assert.False(device.GetCalibrationPoints(out _));

                Assert.Contains(device.GetLatestLogs(), log => log.Info.Contains("Calibration status must be"));
                string logFile = Path.Combine(logFolder, $"logs_{meter.Port}_ID_1.txt");
                Assert.Contains("Calibration status must be", File.ReadAllText(logFile));
            }
            // The folder and the log file in it are removed after the meter's using block has
            // ended.
            Directory.Delete(logFolder, true);
        }
    }
}
