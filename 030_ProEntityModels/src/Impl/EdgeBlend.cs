/*
 * Typed property views over a keyed entity store for an edge blend and its nested screen. Every
 * getter and setter passes the property's nameof string to a typed base helper (GetDouble,
 * GetEnum, GetEntity or a setter). The two key overrides in each class translate between those
 * names and string keys. Neither class keeps fields of its own, and both forward enableCRDT
 * unchanged to the base constructor, so all state lives in the base entity.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

internal class EdgeBlend : EntityBase, IEdgeBlend, IEntityObject
{
    public IUUID Uuid
    {
        get => GetEntity<IUUID>(nameof(Uuid));
        set => SetEntity<IUUID>(nameof(Uuid), value);
    }

    public double Radius
    {
        get => GetDouble(nameof(Radius));
        set => SetValue(nameof(Radius), value);
    }

    public double Intensity
    {
        get => GetDouble(nameof(Intensity));
        set => SetValue(nameof(Intensity), value);
    }

    /// <summary>
    /// Stored through the enum helpers rather than the numeric ones. Screen.Mode reuses this same
    /// IEdgeBlend.Types.Mode enum.
    /// </summary>
    public IEdgeBlend.Types.Mode Mode
    {
        get => GetEnum<IEdgeBlend.Types.Mode>(nameof(Mode));
        set => SetEnum<IEdgeBlend.Types.Mode>(nameof(Mode), value);
    }

    /// <summary>
    /// The six screen slots are independent references of one interface type. Nothing here links
    /// First/Second to Left/Right/Top/Bottom or checks that two slots hold different screens.
    /// </summary>
    public IEdgeBlend.Types.IScreen FirstScreen
    {
        get => GetEntity<IEdgeBlend.Types.IScreen>(nameof(FirstScreen));
        set => SetEntity<IEdgeBlend.Types.IScreen>(nameof(FirstScreen), value);
    }

    public IEdgeBlend.Types.IScreen SecondScreen
    {
        get => GetEntity<IEdgeBlend.Types.IScreen>(nameof(SecondScreen));
        set => SetEntity<IEdgeBlend.Types.IScreen>(nameof(SecondScreen), value);
    }

    public IEdgeBlend.Types.IScreen LeftScreen
    {
        get => GetEntity<IEdgeBlend.Types.IScreen>(nameof(LeftScreen));
        set => SetEntity<IEdgeBlend.Types.IScreen>(nameof(LeftScreen), value);
    }

    public IEdgeBlend.Types.IScreen RightScreen
    {
        get => GetEntity<IEdgeBlend.Types.IScreen>(nameof(RightScreen));
        set => SetEntity<IEdgeBlend.Types.IScreen>(nameof(RightScreen), value);
    }

    public IEdgeBlend.Types.IScreen TopScreen
    {
        get => GetEntity<IEdgeBlend.Types.IScreen>(nameof(TopScreen));
        set => SetEntity<IEdgeBlend.Types.IScreen>(nameof(TopScreen), value);
    }

    public IEdgeBlend.Types.IScreen BottomScreen
    {
        get => GetEntity<IEdgeBlend.Types.IScreen>(nameof(BottomScreen));
        set => SetEntity<IEdgeBlend.Types.IScreen>(nameof(BottomScreen), value);
    }

    /// <summary>
    /// Sets no defaults. What a getter returns before its first set is decided by the base helpers.
    /// </summary>
    public EdgeBlend(bool enableCRDT) : base(enableCRDT)
    {
    }

    /// <summary>
    /// Only the ten listed names are accepted, and any other name throws InvalidOperationException,
    /// so a property added without an arm here fails on first access. Example: "Radius" becomes
    /// "radius__2". This switch and KeyToPropName must stay exact inverses.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            nameof(Uuid) => "uuid__1",
            nameof(Radius) => "radius__2",
            nameof(Intensity) => "intensity__3",
            nameof(Mode) => "mode__4",
            nameof(FirstScreen) => "first_screen__5",
            nameof(SecondScreen) => "second_screen__6",
            nameof(LeftScreen) => "left_screen__7",
            nameof(RightScreen) => "right_screen__8",
            nameof(TopScreen) => "top_screen__9",
            nameof(BottomScreen) => "bottom_screen__10",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    /// <summary>
    /// Unknown keys yield null instead of throwing. Keys are per class: "mode__4" maps to Mode here
    /// but returns null, while Screen maps "mode__5" to its Mode.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "uuid__1" => nameof(Uuid),
            "radius__2" => nameof(Radius),
            "intensity__3" => nameof(Intensity),
            "mode__4" => nameof(Mode),
            "first_screen__5" => nameof(FirstScreen),
            "second_screen__6" => nameof(SecondScreen),
            "left_screen__7" => nameof(LeftScreen),
            "right_screen__8" => nameof(RightScreen),
            "top_screen__9" => nameof(TopScreen),
            "bottom_screen__10" => nameof(BottomScreen),
            _ => null,
        };
    }

    /// <summary>
    /// Holds the nested implementation types and has no members beyond its public parameterless
    /// constructor.
    /// </summary>
    public class Types
    {
        public Types() { }

        /// <summary>
        /// Per-screen entity built on the same pattern. Edge uses IScreen's own nested enum, while
        /// Mode uses the blend's enum.
        /// </summary>
        internal class Screen : EntityBase, IEdgeBlend.Types.IScreen, IEntityObject
        {
            public IUUID Uuid
            {
                get => GetEntity<IUUID>(nameof(Uuid));
                set => SetEntity<IUUID>(nameof(Uuid), value);
            }

            public IEdgeBlend.Types.IScreen.Types.Edge Edge
            {
                get => GetEnum<IEdgeBlend.Types.IScreen.Types.Edge>(nameof(Edge));
                set => SetEnum<IEdgeBlend.Types.IScreen.Types.Edge>(nameof(Edge), value);
            }

            public double Gamma
            {
                get => GetDouble(nameof(Gamma));
                set => SetValue(nameof(Gamma), value);
            }

            public double BlackLevel
            {
                get => GetDouble(nameof(BlackLevel));
                set => SetValue(nameof(BlackLevel), value);
            }

            public IEdgeBlend.Types.Mode Mode
            {
                get => GetEnum<IEdgeBlend.Types.Mode>(nameof(Mode));
                set => SetEnum<IEdgeBlend.Types.Mode>(nameof(Mode), value);
            }

            public double Radius
            {
                get => GetDouble(nameof(Radius));
                set => SetValue(nameof(Radius), value);
            }

            public double Intensity
            {
                get => GetDouble(nameof(Intensity));
                set => SetValue(nameof(Intensity), value);
            }

            public Screen(bool enableCRDT) : base(enableCRDT)
            {
            }

            /// <summary>
            /// Seven names are accepted and others throw. "radius__6" here differs from the blend's
            /// "radius__2" for a property of the same name.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    nameof(Uuid) => "uuid__1",
                    nameof(Edge) => "edge__2",
                    nameof(Gamma) => "gamma__3",
                    nameof(BlackLevel) => "black_level__4",
                    nameof(Mode) => "mode__5",
                    nameof(Radius) => "radius__6",
                    nameof(Intensity) => "intensity__7",
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            /// <summary>
            /// "edge__2" maps to Edge here, though the same key means nothing in the blend's
            /// switch.
            /// </summary>
            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "uuid__1" => nameof(Uuid),
                    "edge__2" => nameof(Edge),
                    "gamma__3" => nameof(Gamma),
                    "black_level__4" => nameof(BlackLevel),
                    "mode__5" => nameof(Mode),
                    "radius__6" => nameof(Radius),
                    "intensity__7" => nameof(Intensity),
                    _ => null,
                };
            }

            public class Types
            {
                public Types() { }
            }
        }
    }
}
