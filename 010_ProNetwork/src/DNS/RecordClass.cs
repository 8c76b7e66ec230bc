/*
 * Record class codes, stored as 16-bit values; only Internet, 1, is defined.
 */
namespace Pro.Network.DNS
{
    public enum RecordClass : ushort
    {
        Internet = 1,
    }
}
