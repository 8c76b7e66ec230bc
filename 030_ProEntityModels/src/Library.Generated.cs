using Pro.Common.Collections;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels;

#nullable enable

//  *** Warning, this is generated code. ***

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Library : DocumentBase, ILibrary
{
    public IURL? Url { get => GetEntity<IURL?>(); set => SetEntity(value); }

    public ILibrary.Types.IChildTypeUnion ChildType { get; }

    public Library(bool enableCRDT)
        : base(enableCRDT)
    {
        ChildType = CreateUnion<Library.Types.ChildTypeUnion, ILibrary.Types.IChildTypeUnion.ChildTypeType>(nameof(ChildType));
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(Url) => "url__1",
        nameof(ChildType) => "ChildType__union",
        _ => throw new InvalidOperationException("Unknown property name")
    };

    protected override string? KeyToPropName(string key) => key switch
    {
        "url__1" => nameof(Url),
        "ChildType__union" => nameof(ChildType),
        _ => null
    };

    protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
    {
        nameof(Url) => new URL(enableCRDT),
        _ => null
    };

    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class LibraryArray : EntityBase<ILibrary.Types.ILibraryArray>, ILibrary.Types.ILibraryArray
        {
            public ICollectionField<ILibrary> Libraries { get; }

            public LibraryArray(bool enableCRDT)
                : base(enableCRDT, () => new Library.Types.LibraryArray(enableCRDT))
            {
                Libraries = CreateCollection<ILibrary>(nameof(Libraries));
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Libraries) => "libraries__1",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "libraries__1" => nameof(Libraries),
                _ => null
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(Libraries) => new Library(enableCRDT),
                _ => null
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class LibraryItems : EntityBase<ILibrary.Types.ILibraryItems>, ILibrary.Types.ILibraryItems
        {
            public ICollectionField<ILibraryItem> Items { get; }

            public LibraryItems(bool enableCRDT)
                : base(enableCRDT, () => new Library.Types.LibraryItems(enableCRDT))
            {
                Items = CreateCollection<ILibraryItem>(nameof(Items));
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Items) => "items__1",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "items__1" => nameof(Items),
                _ => null
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(Items) => new LibraryItem(enableCRDT),
                _ => null
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public class ChildTypeUnion : UnionFieldBase<ILibrary.Types.IChildTypeUnion.ChildTypeType>, ILibrary.Types.IChildTypeUnion
        {
            public ILibrary.Types.ILibraryArray? Librarychildren { get => GetEntity<ILibrary.Types.ILibraryArray?>(); set => SetEntity(value); }

            public ILibrary.Types.ILibraryItems? Libraryitems { get => GetEntity<ILibrary.Types.ILibraryItems?>(); set => SetEntity(value); }

            public ChildTypeUnion()
                : base(ILibrary.Types.IChildTypeUnion.ChildTypeType.None, "__tag")
            {
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Librarychildren) => "libraryChildren__2",
                nameof(Libraryitems) => "libraryItems__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "libraryChildren__2" => nameof(Librarychildren),
                "libraryItems__3" => nameof(Libraryitems),
                _ => null
            };

            protected override ILibrary.Types.IChildTypeUnion.ChildTypeType PropNameToType(string propName) => propName switch
            {
                nameof(Librarychildren) => ILibrary.Types.IChildTypeUnion.ChildTypeType.Librarychildren,
                nameof(Libraryitems) => ILibrary.Types.IChildTypeUnion.ChildTypeType.Libraryitems,
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(Librarychildren) => new Library.Types.LibraryArray(enableCRDT),
                nameof(Libraryitems) => new Library.Types.LibraryItems(enableCRDT),
                _ => null
            };
        }
    }
}
