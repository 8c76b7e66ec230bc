/*
 * Models a screen entity with a name, type, background color with an enable flag, a uuid, and an
 * arrangement. The scalar and entity properties go through base getters and setters by property
 * name. The arrangement is a union field created once in the constructor, and its three members
 * each map to an arrangement type. The three arrangement classes build their array fields in their
 * constructors the same way. Every class pairs a name-to-key switch with its inverse, and the two
 * must be changed together.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class ProPresenterScreen : EntityBase, IProPresenterScreen, IEntityObject
{
    public string Name
    {
        get => GetString(nameof(Name));
        set => SetValue(nameof(Name), value);
    }

    public IProPresenterScreen.Types.ScreenType ScreenType
    {
        get => GetEnum<IProPresenterScreen.Types.ScreenType>(nameof(ScreenType));
        set => SetEnum<IProPresenterScreen.Types.ScreenType>(nameof(ScreenType), value);
    }

    public IColor BackgroundColor
    {
        get => GetEntity<IColor>(nameof(BackgroundColor));
        set => SetEntity<IColor>(nameof(BackgroundColor), value);
    }

    public IUUID Uuid
    {
        get => GetEntity<IUUID>(nameof(Uuid));
        set => SetEntity<IUUID>(nameof(Uuid), value);
    }

    /// <summary>
    /// Kept apart from BackgroundColor. Nothing here ties the two, so setting one leaves the other
    /// untouched.
    /// </summary>
    public bool BackgroundColorEnabled
    {
        get => GetBool(nameof(BackgroundColorEnabled));
        set => SetValue(nameof(BackgroundColorEnabled), value);
    }

    /// <summary>
    /// Get-only and assigned once in the constructor, so the union object stays fixed for the
    /// entity's lifetime. Its contents change through its own member properties.
    /// </summary>
    public IProPresenterScreen.Types.IArrangementUnion Arrangement { get; }

    public ProPresenterScreen(bool enableCRDT) : base(enableCRDT)
    {
        // CreateUnion receives the concrete ArrangementUnion type, while callers see it only
        // through IArrangementUnion.
        Arrangement = CreateUnion<ProPresenterScreen.Types.ArrangementUnion>(nameof(Arrangement));
    }

    /// <summary>
    /// The union property maps to "Arrangement__union" rather than a numbered key. The union's
    /// members have their own keys inside ArrangementUnion.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Name) => "name__1",
            nameof(ScreenType) => "screen_type__2",
            nameof(BackgroundColor) => "background_color__6",
            nameof(Uuid) => "uuid__7",
            nameof(BackgroundColorEnabled) => "background_color_enabled__8",
            nameof(Arrangement) => "Arrangement__union",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "name__1" => nameof(Name),
            "screen_type__2" => nameof(ScreenType),
            "background_color__6" => nameof(BackgroundColor),
            "uuid__7" => nameof(Uuid),
            "background_color_enabled__8" => nameof(BackgroundColorEnabled),
            "Arrangement__union" => nameof(Arrangement),
            _ => null,
        };
    }

    public class Types
    {
        public Types() { }

        /// <summary>
        /// The simplest layout: only a list of screens, with no count or grid fields.
        /// </summary>
        internal class SingleArrangement : EntityBase, IProPresenterScreen.Types.ISingleArrangement, IEntityObject
        {
            public IArrayField<IScreen> Screens { get; }

            public SingleArrangement(bool enableCRDT) : base(enableCRDT)
            {
                Screens = CreateArray<IScreen>(nameof(Screens));
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Screens) => "screens__1",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "screens__1" => nameof(Screens),
                    _ => null,
                };
            }
        }

        /// <summary>
        /// Rows and Columns are unsigned and stored separately from Screens. Nothing here checks
        /// that Screens holds Rows × Columns entries, so 2 rows, 3 columns and 4 screens are
        /// accepted as set.
        /// </summary>
        internal class CombinedArrangement : EntityBase, IProPresenterScreen.Types.ICombinedArrangement, IEntityObject
        {
            public IArrayField<IScreen> Screens { get; }

            public uint Rows
            {
                get => GetUInt(nameof(Rows));
                set => SetValue(nameof(Rows), value);
            }

            public uint Columns
            {
                get => GetUInt(nameof(Columns));
                set => SetValue(nameof(Columns), value);
            }

            public CombinedArrangement(bool enableCRDT) : base(enableCRDT)
            {
                Screens = CreateArray<IScreen>(nameof(Screens));
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Screens) => "screens__1",
                    nameof(Rows) => "rows__2",
                    nameof(Columns) => "columns__3",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "screens__1" => nameof(Screens),
                    "rows__2" => nameof(Rows),
                    "columns__3" => nameof(Columns),
                    _ => null,
                };
            }
        }

        /// <summary>
        /// ScreenCount is stored on its own, and nothing here keeps it equal to the length of
        /// Screens. EdgeBlends is a separate list of blend entities whose screen references are not
        /// checked against Screens.
        /// </summary>
        internal class EdgeBlendArrangement : EntityBase, IProPresenterScreen.Types.IEdgeBlendArrangement, IEntityObject
        {
            public uint ScreenCount
            {
                get => GetUInt(nameof(ScreenCount));
                set => SetValue(nameof(ScreenCount), value);
            }

            public IArrayField<IScreen> Screens { get; }

            public IArrayField<IEdgeBlend> EdgeBlends { get; }

            public EdgeBlendArrangement(bool enableCRDT) : base(enableCRDT)
            {
                Screens = CreateArray<IScreen>(nameof(Screens));
                EdgeBlends = CreateArray<IEdgeBlend>(nameof(EdgeBlends));
            }

            /// <summary>
            /// Keys are per class: Screens is "screens__2" here but "screens__1" in the other two
            /// arrangements, so keys cannot be copied between classes.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(ScreenCount) => "screen_count__1",
                    nameof(Screens) => "screens__2",
                    nameof(EdgeBlends) => "edge_blends__3",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "screen_count__1" => nameof(ScreenCount),
                    "screens__2" => nameof(Screens),
                    "edge_blends__3" => nameof(EdgeBlends),
                    _ => null,
                };
            }
        }

        /// <summary>
        /// The union over the three arrangement kinds. Each arm is an entity reference stored under
        /// its own key, and the base tracks the arm's type through the enum given as its type
        /// argument.
        /// </summary>
        public class ArrangementUnion : UnionFieldBase<IProPresenterScreen.Types.IArrangementUnion.ArrangementType>, IProPresenterScreen.Types.IArrangementUnion, IUnionField<IProPresenterScreen.Types.IArrangementUnion.ArrangementType>
        {
            public IProPresenterScreen.Types.ISingleArrangement ArrangementSingle
            {
                get => GetEntity<IProPresenterScreen.Types.ISingleArrangement>(nameof(ArrangementSingle));
                set => SetEntity<IProPresenterScreen.Types.ISingleArrangement>(nameof(ArrangementSingle), value);
            }

            public IProPresenterScreen.Types.ICombinedArrangement ArrangementCombined
            {
                get => GetEntity<IProPresenterScreen.Types.ICombinedArrangement>(nameof(ArrangementCombined));
                set => SetEntity<IProPresenterScreen.Types.ICombinedArrangement>(nameof(ArrangementCombined), value);
            }

            public IProPresenterScreen.Types.IEdgeBlendArrangement ArrangementEdgeBlend
            {
                get => GetEntity<IProPresenterScreen.Types.IEdgeBlendArrangement>(nameof(ArrangementEdgeBlend));
                set => SetEntity<IProPresenterScreen.Types.IEdgeBlendArrangement>(nameof(ArrangementEdgeBlend), value);
            }

            /// <summary>
            /// Passes ArrangementType.None and the tag key "__tag" to UnionFieldBase. Unlike the
            /// entity classes, this constructor takes no enableCRDT flag.
            /// </summary>
            public ArrangementUnion() : base(IProPresenterScreen.Types.IArrangementUnion.ArrangementType.None, "__tag")
            {
            }

            /// <summary>
            /// Arms start at "__3" rather than "__1", and unknown names throw. The tag key is not
            /// listed here; it is passed to the base constructor instead.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(ArrangementSingle) => "arrangement_single__3",
                    nameof(ArrangementCombined) => "arrangement_combined__4",
                    nameof(ArrangementEdgeBlend) => "arrangement_edge_blend__5",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "arrangement_single__3" => nameof(ArrangementSingle),
                    "arrangement_combined__4" => nameof(ArrangementCombined),
                    "arrangement_edge_blend__5" => nameof(ArrangementEdgeBlend),
                    _ => null,
                };
            }

            /// <summary>
            /// Ties each member property to its ArrangementType: for example, "ArrangementCombined"
            /// gives ArrangementType.ArrangementCombined. None is never returned, and unknown names
            /// throw. A new arrangement needs a property plus an arm in this switch and in both key
            /// switches.
            /// </summary>
            protected override IProPresenterScreen.Types.IArrangementUnion.ArrangementType PropNameToType(string propName)
            {
                return propName switch
                {
                    nameof(ArrangementSingle) => IProPresenterScreen.Types.IArrangementUnion.ArrangementType.ArrangementSingle,
                    nameof(ArrangementCombined) => IProPresenterScreen.Types.IArrangementUnion.ArrangementType.ArrangementCombined,
                    nameof(ArrangementEdgeBlend) => IProPresenterScreen.Types.IArrangementUnion.ArrangementType.ArrangementEdgeBlend,
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }
        }
    }
}
