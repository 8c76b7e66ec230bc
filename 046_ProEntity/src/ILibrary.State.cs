/*
 * Declares the stored state of the library entities. LibraryArray holds a collection of libraries
 * and LibraryItems holds a collection of library items. Two IChildType variants each wrap one of
 * these in a single complex property over a LoroMap. LibraryArray and LibraryItems carry the full
 * change-reporting set of fields, while the variants keep only their property, map, scheduler and
 * values factory. ChildTypeFactory keeps only a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface ILibrary
{
    partial class Types
    {
        /// <summary>The state of <see cref="ILibrary.Types.ChildTypeFactory"/>.</summary>
        partial class ChildTypeFactory
        {
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}

partial interface ILibrary
{
    partial class Types
    {
        partial interface IChildType
        {
            /// <summary>The state of <see cref="ILibrary.Types.IChildType.LibraryChildren"/>.</summary>
            partial class LibraryChildren : global::Pro.Entity.ILibrary.Types.IChildType, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Typed as ILibraryArray, which LibraryArray implements, so this variant holds a
                /// nested list of libraries.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ILibrary.Types.ILibraryArray> _LibraryChildren_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ILibrary
{
    partial class Types
    {
        partial interface IChildType
        {
            /// <summary>The state of <see cref="ILibrary.Types.IChildType.LibraryItems"/>.</summary>
            partial class LibraryItems : global::Pro.Entity.ILibrary.Types.IChildType, global::Pro.Entity.IInternalEntity
            {
                /// <summary>
                /// Typed as ILibraryItems, which LibraryItems implements; both variants implement
                /// IChildType, so either kind can stand where an IChildType is expected.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ILibrary.Types.ILibraryItems> _LibraryItems_;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface ILibrary
{
    partial class Types
    {
        /// <summary>The state of <see cref="ILibrary.Types.LibraryArray"/>.</summary>
        partial class LibraryArray : global::Pro.Entity.ILibrary.Types.ILibraryArray, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// A MapCollection of ILibrary, so each entry is a whole library entity and libraries
            /// can nest inside libraries.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ILibrary> Libraries_;
        }
    }
}

partial interface ILibrary
{
    partial class Types
    {
        /// <summary>The state of <see cref="ILibrary.Types.LibraryItems"/>.</summary>
        partial class LibraryItems : global::Pro.Entity.ILibrary.Types.ILibraryItems, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// A MapCollection of ILibraryItem; unlike the one in LibraryArray, its entries are
            /// items, not libraries.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ILibraryItem> Items_;
        }
    }
}
