namespace Pro.Network.DNS
{
    /// <summary>
    /// The record types this codec parses (RFC 1035, 2782, 3596); other values keep their number.
    /// </summary>
    public enum RecordType : ushort
    {
        A = 1,
        CNAME = 5,
        PTR = 12,
        TXT = 16,
        AAAA = 28,
        SRV = 33,
    }
}
