using System;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Librarian
{
    internal static class UUIDExtensions
    {
        /// <summary>
        /// True when both identifiers are present and name the same Guid; a missing or unparsable
        /// one matches nothing.
        /// </summary>
        public static bool Matches(this UUID? uuid, UUID? other) =>
            Guid.TryParse(uuid?.String, out Guid left) && Guid.TryParse(other?.String, out Guid right) && left == right;
    }
}
