namespace JALTELIO.Communication
{
    /// <summary>
    /// Values equal the Modbus function codes: 3 reads holding registers and 4 reads input
    /// registers. NoSupport (-1) is not a valid code.
    /// </summary>
    internal enum Func_RD
    {
        /// <summary>
        /// Place this to the left of devices that have this command。
        /// </summary>
        NoSupport = -1,

        /// <summary>
        /// Handling a register with a reading function
        /// </summary>
        No3 = 0x3,

        /// <summary>
        /// Handling a register with a reading function
        /// </summary>
        No4 = 0x4,
    }

    /// <summary>
    /// 15 writes multiple coils and 16 writes multiple registers.
    /// </summary>
    internal enum Func_WR
    {
        /// <summary>
        /// Place this to the left of devices that have this command。
        /// </summary>
        NoSupport = -1,

        /// <summary>
        /// Handling a register with a WR function
        /// </summary>
        No15 = 0xF,

        /// <summary>
        /// Handling a register with a WR function
        /// </summary>
        No16 = 0x10,

    }

    /// <summary>
    /// ModbusRTU is 0, so a default-initialized value selects it.
    /// </summary>
    internal enum ProtocolType
    {
        ModbusRTU = 0,
        None,
    }

}
