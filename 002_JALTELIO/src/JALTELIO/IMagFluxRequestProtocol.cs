#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using JALTELIO.Device.Value;
using JALTELIO.Device.Config;
using JALTELIO.Communication;

#endregion

namespace JALTELIO
{
    /// <summary>
    /// Interface for the request·RD action to device。
    /// default接続 id=1 baud=115200 parity=None
    /// </summary>
    public interface IMagFluxRequestProtocol
    {

        bool IsConnected();
        bool CloseConnection();
        bool Reconnect();

        /// <summary>
        /// The device ID is read as int, checked as UInt32 and written as UInt16. A new ID must
        /// therefore fit 0 to 65535.
        /// </summary>
        bool GetDeviceID(out int value_out);
        bool IsDeviceID_Free(UInt32 id_to_check);
        bool SetDeviceID(UInt16 new_id);

        string GetComCounters();
        //
        // Starts LOGDevice to the specified file name.
        // parameter path file directory name.
        // parameterビルタムップラグット。
        // default日付 + ID + 日本語 + "Device() 1".txt
        //
        // logファイル作成する
        // <param name="">ファイルパス</param>
        // <param name="">拡張名</param>
        bool SetLogLocation(string path, string filename=null);
        //パスセットは触接 ﾛｸﾞﾌｧｲﾙORﾛｸﾞ出力ONする
        //ﾛｸﾞﾌｧｲﾙｵｰﾌﾟﾝ
        void OpenLogFile();

        List<JALTELIO.Base.LogMessage> GetLatestLogs(DateTime? from = null);

        //Metro check
        bool IsMetrologyReadOnly();

        /// <summary>
        /// Extracts the product number and serial number and concatenates it。
        /// </summary>
        bool GetUniqueId(out string value_out);

        bool GetBoardSerialNo(out string value_out);
        /// <summary>
        /// The board serial is written as text, unlike SetSensorSerialNo, which takes a UInt64.
        /// </summary>
        bool SetBoardSerialNo(string new_serial_number);


        /// <summary>
        /// Firmware binary (getFwBinaryVersionString)
        /// </summary>
        bool GetFirmwareVersion(out string value_out);
    
        /// <summary>
        /// Register XML version (getApplicationDataFieldsVersion)
        /// </summary>
        bool GetRegisterVersion(out string value_out);

        /// <summary>
        /// Versions of the api ( getMagFluxApiVersion)
        /// </summary>
        bool GetAPIRegisterVersion(out string value_out);
        bool GetFwBuildDate(out string value_out);
        bool GetFwGitHash(out string value_out);

        bool ForceHardwareReboot();
        /// <summary>
        /// UInt16 counter, so its largest value is 65535.
        /// </summary>
        bool GetHardwareRebootCounter(out UInt16 value_out);
        /// <summary>
        /// UInt32 seconds wrap after 4,294,967,295 s, about 136 years.
        /// </summary>
        bool GetRuntimeAfterLastReset_sec(out UInt32 value_out);

        /// <summary>
        /// getfLowCutOffReadValueFactor
        /// fFwFactorVolumeFlowLsec = 100 / 32000; // fFwFactorVolumeFlowLsec
        /// Delivered value [l / sec] of waterflow read from Board.
        /// </summary>
        bool GetFlowRate_lps(out float value_out);

        bool GetAverage_Electrode_mV(out float value_out);
        bool GetStdDev_Electrode_mV(out float value_out);
        bool GetDiagnostics(out DiagnosticsMeasurements diagMeas);

        /// <summary>
        /// SetSimulatedFlowActive(true)
        /// </summary>
        bool SetSimulatedFlow_lps(double value_lps);

        /// <summary>
        /// fTestValueVolumeFlowLsec
        /// </summary>
        bool IsSimulatedFlowActive();

        
        /// <summary>
        /// SetSimulatedFlowActive
        /// </summary>
        bool SetSimulatedFlowActive(bool testFlowOn);

        bool GetElectrodeBoardCorrectionFactor(out float value_out);

        /// <summary>
        /// Error dedection flag 「ﾊﾟｲﾌﾟが実際は満水で空を知らせる」を無視するかのフラグ。　
        /// fOfOverflowStartDetection_lps
        /// </summary>
        bool GetEmptyPipeStatus(out UInt16 status);
        /// <summary>
        /// Control bits are Int32 both ways, so a value read can be written back unchanged.
        /// </summary>
        bool GetEmptyPipeControl(out Int32 epd_cntl_bits);
        bool SetEmptyPipeControl(Int32 new_epd_conf);
        /// <summary>
        /// No out parameter here: the getter returns the flag itself and the setter reports no
        /// outcome.
        /// </summary>
        bool GetIgnoreFailOnEmptyPipeOnHealthy();
        void SetIgnoreFailOnEmptyPipeOnHealthy(bool doIgnore);

        bool SetPCBToDemoDefaults();

        /// <summary>
        /// Volumes are double, while flow rate and electrode values are float.
        /// </summary>
        bool GetForwardVolume_l(out double value_out);

        /// <summary>
        /// Tag_FwForwardVolume_l_double
        /// </summary>
        bool GetBackwardVolume_l(out double value_out);

        /// <summary>
        /// M70 FiFo Read
        /// </summary>
        bool GetSensorInfo(out SensorInfo value_out);
        bool GetSensorSerialNo(out string value_out);
        /// <summary>
        /// Read back as text but written as a UInt64 number.
        /// </summary>
        bool SetSensorSerialNo(UInt64 new_serial_number);

        //これ以外は任意に変更でけへん。センサ側随伴qq変更もqqも。　
        //変更されたら報知も無視もqqも。返してデータはincidenceを熱くなる行けない
        bool GetDn_mm(out int dn_mm_out);//DN
        /// <summary>
        /// DN and flange type are read as int but written as UInt16, so only 0 to 65535 can be
        /// written.
        /// </summary>
        bool SetDn_mm(UInt16 new_dn_mm);
        bool GetFlangeType(out int flangeType_out);
        bool SetFlangeType(UInt16 new_flangeType);

        /// <summary>
        /// Pulse volume is in millilitres, UInt32 in both directions.
        /// </summary>
        bool GetVolumePerPulse_ml(out UInt32 pls_vol_ml);
        bool SetVolumePerPulse_ml(UInt32 pls_vol_ml);

        /// <summary>
        /// Pulse on-time is in milliseconds, at most 65535 ms, about 65.5 s.
        /// </summary>
        bool GetPulseOutput_Ton_ms(out UInt16 pls_Ton_ms);
        bool SetPulseOutput_Ton_ms(UInt16 pls_Ton_ms);

        /// <summary>
        /// return true if no errors are in the list
        /// ( errorMsgFlag_1 & MSK_FW_ERR_HEALTHY ) == 0
        /// &&
        /// ( errorMsgFlag_2 & MSK_FW_WARN_CAL_DONE ) == 0
        /// </summary>
        bool GetDeviceHealthy();
        /// <summary>
        /// Errors come back as a list of text, while GetDeviceStatus returns a DeviceStatus object.
        /// </summary>
        bool GetDeviceErrorMessages(out List<string> status_list_out);
        bool GetDeviceStatus(out DeviceStatus status_out);


        //***********************************
        // ONLY FOR CALIBRATION
        //***********************************
        /// <summary>
        /// Force the attribute on the sensor to "do not calibrate"
        /// </summary>
        bool PrepareDeviceForCalibration();

        /// <summary>
        /// Force the attribute on the sensor to "calibrate" again
        /// </summary>
        bool AbortDeviceForCalibration();


        /// <summary>
        /// How many points can be written
        /// </summary>
        int GetCalibrationPointsMax();

        /// <summary>
        /// get the values for the 5 points
        /// </summary>
        bool GetCalibrationPoints(out CalibrationPoints values_read);

        /// <summary>
        /// Save the calibration points on the sensor
        /// </summary>
        bool SetCalibrationPoints(CalibrationPoints new_calibration_points);

    }
}
