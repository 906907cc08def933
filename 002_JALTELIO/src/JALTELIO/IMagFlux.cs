using System.IO.Ports;
using JALTELIO.Base.Config;
using JALTELIO.Communication;

namespace JALTELIO
{
    /// <summary>
    /// interface for the request and RD action to device on Modbus RTU
    /// </summary>
    interface IMagFlux
        : IMagFluxRequestProtocol
    {
        /// <summary>
        /// Inherits IMagFluxRequestProtocol, so a connected object serves every register request
        /// directly. This overload reuses an existing ModbusCom instead of opening a port from a
        /// name.
        /// </summary>
        bool Connect(ushort id, ModbusCom md_com);

        SerialPortSettingClass GetComSetting();

        /// <summary>
        /// 取 St Id ModbusRTU head番地database
        /// </summary>
        ushort Device_ID { get; }

        /// <summary>
        /// comport、baudrate、parity、step2Parity.none (NoneStop-Bits)、DataBits8、StopBits.1/2
        /// default接続触 id=1 baud=115200 parity=None
        /// </summary>
        /// <param name="comport">Com6</param>
        /// <param name="id">ホスト番号 Default=1</param>
        bool Connect(string comport, ushort id = 1);

        /// <summary>
        /// comport、baudrate、parity、step2Parity.none (NoneStop-Bits)、DataBits8、StopBits.1/2
        /// </summary>
        /// <param name="comport">Com6</param>
        /// <param name="baudRate">9600、19200、38400、57600、115200</param>
        /// <param name="parity">Parity.None Parity.Odd Parity.Even</param>
        /// <param name="id">ホスト番号 Default=1</param>
        /// <returns>Target with a full DCF</returns>
        bool Connect(string comport, ushort id, uint baudRate, Parity parity);
    }
}
