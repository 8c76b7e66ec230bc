/*
 * Converts byte arrays to Loro values, compares them by content, and loads them into a new
 * LoroDoc.
 */
using Pro.Loro;

namespace Pro.Entity.Extensions
{
    internal static partial class ByteArrayExtensions
    {
        public static LoroValue ToLoroValue(this byte[]? value) =>
            value is null ? new LoroValue.Null() : new LoroValue.Binary(value);

        public static LoroValueLike ToLoroValueLike(this byte[]? value) => value.ToLoroValue().AsValueLike();

        /// <summary>
        /// Two nulls are equal, and a null never equals a non-null array; otherwise the bytes are
        /// compared in order, so [1, 2] matches [1, 2] but not [2, 1].
        /// </summary>
        public static bool AreSame(this byte[]? left, byte[]? right)
        {
            if (left is null)
            {
                return right is null;
            }

            if (right is null)
            {
                return false;
            }

            return ((ReadOnlySpan<byte>)left).SequenceEqual(right);
        }

        /// <summary>
        /// Timestamp recording and the change merge interval are set on the new document before the
        /// bytes are imported.
        /// </summary>
        public static LoroDoc? ToLoroDoc(this byte[]? value)
        {
            LoroDoc result = new LoroDoc();
            result.SetRecordTimestamp(true);
            result.SetChangeMergeInterval(ChangeMergeIntervalSeconds);
            result.Import(value!);
            return result;
        }
    }
}
