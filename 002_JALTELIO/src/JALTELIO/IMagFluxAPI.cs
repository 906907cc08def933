using System.IO.Ports;
using JALTELIO.Base;
using JALTELIO.Communication;
using JALTELIO.Device;
using JALTELIO.Device.Config;

namespace JALTELIO
{
    /// <summary>
    /// Interface for the request·RD action to device。
    /// </summary>
    public interface IMagFluxAPI
    {
        /// <summary>
        /// Comport、baudrate、parity、step2Parity.none (NoneStop-Bits)、DataBits8、StopBits.1/2
        /// header 変更 id=1 <= 255
        /// </summary>
        /// <param name="comport">Com6</param>
        /// <param name="id">ホスト番号 Default=1</param>
        /// <param name="runAs">通信種類</param>
        IMagFluxRequestProtocol Connect(string comport, ushort id = 1, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal);

        /// <summary>
        /// comport、baudrate、parity、step2Parity.none (NoneStop-Bits)、DataBits8、StopBits.1/2
        /// </summary>
        /// <param name="comport">Com6</param>
        /// <param name="baudRate">9600、19200、38400、57600、115200</param>
        /// <param name="parity">Parity.None Parity.Odd Parity.Even</param>
        /// <param name="id">ホスト番号 Default=1</param>
        /// <param name="runAs">通信種類</param>
        /// <returns>Target with a full DCF</returns>
        IMagFluxRequestProtocol Connect(string comport, ushort id, uint baudRate, Parity parity, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal);

        /// <summary>
        /// 接続全切断
        /// </summary>
        /// <returns>正相</returns>
        bool CloseConnections();

        /// <summary>
        /// comport、baudrate、parity、step2Parity.none (NoneStop-Bits)、DataBits8、StopBits.1/2
        /// default接続触 id=1 baud=115200 parity=None
        /// </summary>
        /// <param name="comport">Com6</param>
        /// <param name="id">ホスト番号 Default=1</param>
        /// <param name="runAs">通信種類</param>
        bool Ping(string comport, ushort id = 1, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal);

        /// <summary>
        /// comport、baudrate、parity、step2Parity.none (NoneStop-Bits)、DataBits8、StopBits.1/2
        /// </summary>
        /// <param name="comport">Com6</param>
        /// <param name="baudRate">9600、19200、38400、57600、115200</param>
        /// <param name="parity">Parity.None Parity.Odd Parity.Even</param>
        /// <param name="id">ホスト番号 Default=1</param>
        /// <param name="runAs">通信種類</param>
        /// <returns>Target with a full DCF</returns>
        bool Ping(string comport, ushort id, uint baudRate, Parity parity, string log_path = null, RUN_TYPE runAs = RUN_TYPE.Normal);

    }
}
