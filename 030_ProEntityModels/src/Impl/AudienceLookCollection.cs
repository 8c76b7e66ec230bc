/*
 * Exposes a single array field of audience looks, created once in the constructor under the
 * property name "Collection", and maps that name to and from its stored key.
 */
#nullable enable

using System;

namespace Pro.EntityModels.Impl
{
    internal class AudienceLookCollection : global::Pro.EntityFramework.Impl.EntityBase, global::Pro.EntityModels.IAudienceLookCollection
    {
        public global::Pro.EntityFramework.IArrayField<global::Pro.EntityModels.IProAudienceLook> Collection { get; }
        public AudienceLookCollection(bool enableCRDT) : base(enableCRDT)
        {
            Collection = base.CreateArray<global::Pro.EntityModels.IProAudienceLook>("Collection");
        }
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "Collection" => "collection__1",
                _ => throw new InvalidOperationException("Unknown property name"),
            };
        }
        /// <summary>
        /// Only "collection__1" maps back, to "Collection"; any other key yields null, while
        /// PropNameToKey throws for any name other than "Collection".
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "collection__1" => "Collection",
                _ => null,
            };
        }
    }
}
