/*
 * Converts plan ids between their text form and the numeric form stored beside it in serialized
 * data.
 */
using Pro.Common.Nullability;
using static Pro.Common.Nullability.StringExtensions;

namespace ProPresenter.DO.PCO.Extensions
{
    public static class IdExtensions
    {
        public static uint ToUintId(this string? id)
        {
            // Null or non-numeric text, or a number beyond the uint range, yields 0.
            return uint.TryParse(id, out var result) ? result : 0;
        }

        public static string? FromProto(this string idStr, uint idNum)
        {
            // The text wins when it is non-empty; otherwise the number's decimal text is returned.
            return (!idStr.NullableIsNullOrEmpty()) ? idStr : idNum.ToString();
        }
    }
}
