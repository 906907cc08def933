namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Number layout of encoded number, swap every second byte
    /// </summary>
    internal enum LayoutType
    {
        /// <summary>
        /// Normal is 0, so an unset LayoutType means no swapping.
        /// </summary>
        Normal = 0,
        SwapAll,
    }

    internal delegate string GetEmailCharacterSetToUse();
}
