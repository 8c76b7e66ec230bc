namespace Pro.Network.DNS
{
    /// <summary>
    /// The 4-bit result code in the header's flag word.
    /// </summary>
    public enum ResponseCode : ushort
    {
        NoError = 0,
    }
}
