/*
 * Entity naming a collection element's parameter by UUID and name, with an optional parent of the
 * same type so elements can reference one another. All three properties go through the EntityBase
 * helpers by name, and the two switches translate those names to stored keys and back.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl
{
    internal class CollectionElementType : Pro.EntityFramework.Impl.EntityBase, ICollectionElementType, IEntityObject
    {
        public IUUID? ParameterUuid
        {
            get => GetEntity<IUUID?>("ParameterUuid");
            set => SetEntity("ParameterUuid", value);
        }
        public string ParameterName
        {
            get => GetString("ParameterName");
            set => SetValue("ParameterName", value);
        }
        public ICollectionElementType? ParentCollection
        {
            get => GetEntity<ICollectionElementType?>("ParentCollection");
            set => SetEntity("ParentCollection", value);
        }

        public CollectionElementType(bool enableCRDT) : base(enableCRDT)
        {
        }

        /// <summary>
        /// Each name used by the accessors above is listed; any other name throws
        /// InvalidOperationException.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            return propName switch
            {
                "ParameterUuid" => "parameter_uuid__1",
                "ParameterName" => "parameter_name__2",
                "ParentCollection" => "parent_collection__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };
        }

        /// <summary>
        /// Inverse of PropNameToKey, e.g. parent_collection__3 gives ParentCollection; an unknown
        /// key returns null.
        /// </summary>
        protected override string? KeyToPropName(string key)
        {
            return key switch
            {
                "parameter_uuid__1" => "ParameterUuid",
                "parameter_name__2" => "ParameterName",
                "parent_collection__3" => "ParentCollection",
                _ => null
            };
        }
    }
}
