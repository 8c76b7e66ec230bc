/*
 * Formats a Guid as uppercase hyphenated text, for example 00112233-4455-6677-8899-AABBCCDDEEFF.
 */
namespace Pro.Entity.Extensions
{
    public static class CrdtGuidExtensions
    {
        public static string ToCrdtString(this Guid value) => value.ToString("D").ToUpperInvariant();
    }
}
