namespace Pro.Network.DNS
{
    /// <summary>
    /// The 4-bit kind of query in the header's flag word.
    /// </summary>
    public enum Opcode : ushort
    {
        Query = 0,
    }
}
