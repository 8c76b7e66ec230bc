/*
 * Defines the stage entity and its nested layout, document and screen-assignment entities, each
 * reading and writing its properties through base-class accessors under keys from its own
 * PropNameToKey and KeyToPropName pair. Stage itself declares no properties, so its mapping
 * rejects every name and recognises no key. Document differs from the others by deriving from
 * DocumentBase and by owning an array of layouts that it creates once in its constructor.
 * ScreenAssignment holds two references of the same type, told apart only by their keys.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class Stage : EntityBase, IStage
{
    public Stage(bool enableCRDT) : base(enableCRDT) { }
    /// <summary>
    /// Always throws, because Stage has no properties and so any name reaching this method is
    /// unknown.
    /// </summary>
    protected override string PropNameToKey(string propName) => throw new InvalidOperationException("Unknown property name");
    /// <summary>
    /// Every key maps to no property, giving the same null the other classes return for keys they
    /// do not recognise.
    /// </summary>
    protected override string? KeyToPropName(string key) => null;

    public class Types
    {
        internal class Layout : EntityBase, IStage.Types.ILayout
        {
            public IUUID Uuid
            {
                get => GetEntity<IUUID>();
                set => SetEntity(value);
            }
            public string? Name
            {
                get => GetString();
                set => SetValue(value);
            }
            public ISlide Slide
            {
                get => GetEntity<ISlide>();
                set => SetEntity(value);
            }

            public Layout(bool enableCRDT) : base(enableCRDT) { }
            /// <summary>
            /// The three keys are numbered 1 to 3 in declaration order; for example, Name maps to
            /// "name__2".
            /// </summary>
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Uuid) => "uuid__1",
                nameof(Name) => "name__2",
                nameof(Slide) => "slide__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };
            /// <summary>
            /// Unknown keys give null here, while unknown names throw in PropNameToKey above.
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "uuid__1" => nameof(Uuid),
                "name__2" => nameof(Name),
                "slide__3" => nameof(Slide),
                _ => null
            };
        }
        /// <summary>
        /// Derives from DocumentBase rather than EntityBase, unlike the other entities in this
        /// file.
        /// </summary>
        internal class Document : DocumentBase, IStage.Types.IDocument
        {
            public IApplicationInfo ApplicationInfo
            {
                get => GetEntity<IApplicationInfo>();
                set => SetEntity(value);
            }
            /// <summary>
            /// Get-only array built in the constructor, so the layouts inside it can change but
            /// nothing in this class assigns a new array.
            /// </summary>
            public IArrayField<IStage.Types.ILayout> Layouts { get; }

            public Document(bool enableCRDT) : base(enableCRDT) =>
                Layouts = CreateArray<IStage.Types.ILayout>(nameof(Layouts));
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(ApplicationInfo) => "application_info__1",
                nameof(Layouts) => "layouts__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
            protected override string? KeyToPropName(string key) => key switch
            {
                "application_info__1" => nameof(ApplicationInfo),
                "layouts__2" => nameof(Layouts),
                _ => null
            };
        }
        internal class ScreenAssignment : EntityBase, IStage.Types.IScreenAssignment
        {
            /// <summary>
            /// Screen and Layout share the type ICollectionElementType, so only their keys,
            /// screen__1 and layout__2, tell the two references apart.
            /// </summary>
            public ICollectionElementType Screen
            {
                get => GetEntity<ICollectionElementType>();
                set => SetEntity(value);
            }
            public ICollectionElementType Layout
            {
                get => GetEntity<ICollectionElementType>();
                set => SetEntity(value);
            }

            public ScreenAssignment(bool enableCRDT) : base(enableCRDT) { }
            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Screen) => "screen__1",
                nameof(Layout) => "layout__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };
            /// <summary>
            /// Swapping these two branches would still compile, because both properties have the
            /// same type, but it would map each key to the other property.
            /// </summary>
            protected override string? KeyToPropName(string key) => key switch
            {
                "screen__1" => nameof(Screen),
                "layout__2" => nameof(Layout),
                _ => null
            };
        }
    }
}
