namespace JALTELIO.Device
{
    /// <summary>
    /// How the connection runs: against a real device or a mock
    /// </summary>
    public enum RUN_TYPE
    {
        /// <summary>
        /// Normal is 0 and is the runAs default in Connect and Ping.
        /// </summary>
        Normal = 0,
        Mock,
    }
}
