#nullable enable

using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System.CodeDom.Compiler;

namespace Pro.EntityModels
{
    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
    internal class CollectionElementType : EntityBase<ICollectionElementType>, ICollectionElementType
    {
        #region Public Properties

        public IUUID? ParameterUuid
        {
            get => GetEntity<IUUID>(nameof(ParameterUuid));
            set => SetEntity(nameof(ParameterUuid), value);
        }

        public string? ParameterName
        {
            get => GetString(nameof(ParameterName));
            set => SetValue(nameof(ParameterName), value);
        }

        public ICollectionElementType? ParentCollection
        {
            get => GetEntity<ICollectionElementType>(nameof(ParentCollection));
            set => SetEntity(nameof(ParentCollection), value);
        }

        #endregion

        #region Public Constructors

        public CollectionElementType(bool enableCRDT) :
            base(enableCRDT, () => new CollectionElementType(enableCRDT))
        {
            FinalizeSetup();
        }

        #endregion

        #region Protected Methods

        protected override string PropNameToKey(string propName) =>
            propName switch
            {
                nameof(ParameterUuid) => "parameter_uuid__1",
                nameof(ParameterName) => "parameter_name__2",
                nameof(ParentCollection) => "parent_collection__3",
                _ => throw new InvalidOperationException("Unknown property name"),
            };

        protected override string? KeyToPropName(string key) =>
            key switch
            {
                "parameter_uuid__1" => nameof(ParameterUuid),
                "parameter_name__2" => nameof(ParameterName),
                "parent_collection__3" => nameof(ParentCollection),
                _ => null,
            };

        protected override object? UpliftValue(string propName, object? value, bool enableCRDT) =>
            propName switch
            {
                nameof(ParameterName) => value as string,
                nameof(ParameterUuid) => new UUID(enableCRDT),
                nameof(ParentCollection) => new CollectionElementType(enableCRDT),
                _ => null,
            };

        #endregion
    }
}
