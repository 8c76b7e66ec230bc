/*
 * Defines the library model. Library is a DocumentBase holding a Url entity and a ChildType union.
 * That union carries either a LibraryArray, whose Libraries array holds further ILibrary values so
 * libraries can nest, or a LibraryItems list of entries. LibraryItem is an entity holding only a
 * Url. Every class keeps its values in the base-class store through typed getters and setters, and
 * supplies a pair of switches mapping property names to stored keys and back. Each union adds a
 * third switch, from member name to a case of its tag enum.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// Unlike the other models here, Library derives from DocumentBase rather than EntityBase; the
/// enableCRDT flag is passed straight through.
/// </summary>
internal class Library(bool enableCRDT) : DocumentBase(enableCRDT), ILibrary
{
    #region properties from ILibrary

    public IURL Url
    {
        get => GetEntity<IURL>();
        set => SetEntity(value);
    }

    /// <summary>
    /// Created once per instance by the initializer and exposed without a setter. Callers change
    /// which member the union holds and its contents, never the union object itself.
    /// </summary>
    public ILibrary.Types.IChildTypeUnion ChildType { get; } = CreateUnion<Types.ChildTypeUnion>();

    #endregion

    #region Key serialization

    /// <summary>
    /// Key suffixes run "__1" here and "__2", "__3" in ChildTypeUnion with no repeats. The union
    /// itself is stored under a name ending in "__union" instead.
    /// </summary>
    protected override string PropNameToKey(string propName)
        => propName switch
        {
            nameof(Url) => "url__1",
            nameof(ChildType) => "ChildType__union",
            _ => throw new InvalidOperationException("Unknown property name")
        };

    /// <summary>
    /// Returns null rather than throwing for unknown keys. For example, "url__1" gives "Url" and
    /// "url" gives null.
    /// </summary>
    protected override string? KeyToPropName(string key)
        => key switch
        {
            "url__1" => nameof(Url),
            "ChildType__union" => nameof(ChildType),
            _ => null
        };

    #endregion

    #region Internal types

    public class Types
    {
        /// <summary>
        /// Wrapper entity whose only content is the Libraries array. This is what lets a Library
        /// hold child libraries under ChildType.
        /// </summary>
        internal class LibraryArray(bool enableCRDT) : EntityBase(enableCRDT), ILibrary.Types.ILibraryArray
        {
            #region properties from Types.ILibraryArray

            public IArrayField<ILibrary> Libraries { get; } = CreateArray<ILibrary>();

            #endregion
            #region Key serialization

            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(Libraries) => "libraries__1",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "libraries__1" => nameof(Libraries),
                    _ => null
                };
            #endregion
        }

        /// <summary>
        /// Wrapper entity whose only content is the Items array of ILibraryItem.
        /// </summary>
        internal class LibraryItems(bool enableCRDT) : EntityBase(enableCRDT), ILibrary.Types.ILibraryItems
        {
            #region properties from Types.ILibraryItems

            public IArrayField<ILibraryItem> Items { get; } = CreateArray<ILibraryItem>();

            #endregion
            #region Key serialization

            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(Items) => "items__1",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "items__1" => nameof(Items),
                    _ => null
                };
            #endregion
        }
        
        /// <summary>
        /// Takes no enableCRDT argument, unlike the entity classes. It passes the None case and the
        /// "__tag" key to UnionFieldBase.
        /// </summary>
        public class ChildTypeUnion()
            : UnionFieldBase<ILibrary.Types.IChildTypeUnion.ChildTypeType>(ILibrary.Types.IChildTypeUnion.ChildTypeType.None, "__tag")
            , ILibrary.Types.IChildTypeUnion
        {
            #region properties from ILibrary.Types.IChildTypeUnion

            public ILibrary.Types.ILibraryArray Librarychildren
            {
                get => GetEntity<ILibrary.Types.ILibraryArray>();
                set => SetEntity(value);
            }

            public ILibrary.Types.ILibraryItems Libraryitems
            {
                get => GetEntity<ILibrary.Types.ILibraryItems>();
                set => SetEntity(value);
            }

            #endregion
            #region Key serialization

            /// <summary>
            /// Stored keys need not match property casing. Librarychildren maps to
            /// "libraryChildren__2". Renaming a property changes only the nameof side, so the
            /// stored key string is unaffected.
            /// </summary>
            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(Librarychildren) => "libraryChildren__2",
                    nameof(Libraryitems) => "libraryItems__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "libraryChildren__2" => nameof(Librarychildren),
                    "libraryItems__3" => nameof(Libraryitems),
                    _ => null
                };

            #endregion
            #region Type translation

            /// <summary>
            /// Gives the tag-enum case for each member name; this switch and the two key switches
            /// must list the same members. An unknown name throws, just as in PropNameToKey.
            /// </summary>
            protected override ILibrary.Types.IChildTypeUnion.ChildTypeType PropNameToType(string propName)
                => propName switch
                {
                    nameof(Librarychildren) => ILibrary.Types.IChildTypeUnion.ChildTypeType.Librarychildren,
                    nameof(Libraryitems) => ILibrary.Types.IChildTypeUnion.ChildTypeType.Libraryitems,
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            #endregion
        }
    }
    #endregion
}

/// <summary>
/// Shares the key "url__1" with Library, but each class maps its own keys, so the two do not
/// collide.
/// </summary>
internal class LibraryItem(bool enableCRDT) : EntityBase(enableCRDT), ILibraryItem
{
    #region properties from ILibraryItem

    public IURL Url
    {
        get => GetEntity<IURL>();
        set => SetEntity(value);
    }

    #endregion
    #region Key serialization

    protected override string PropNameToKey(string propName)
        => propName switch
        {
            nameof(Url) => "url__1",
            _ => throw new InvalidOperationException("Unknown property name")
        };

    protected override string? KeyToPropName(string key)
        => key switch
        {
            "url__1" => nameof(Url),
            _ => null
        };

    #endregion
}
