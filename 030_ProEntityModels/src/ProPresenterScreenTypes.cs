// Do not modify this file. It is auto-generated.
namespace Pro.EntityModels
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows;
    using Pro.EntityFramework;
    using Pro.EntityFramework.Impl;

    internal partial class ProPresenterScreen
    {
        internal interface Types
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class SingleArrangement : EntityBase<IProPresenterScreen.Types.ISingleArrangement>, IProPresenterScreen.Types.ISingleArrangement
            {
                public ICollectionField<global::Pro.EntityModels.IScreen> Screens { get; }

                public SingleArrangement(bool enableCRDT) :
                    base(enableCRDT, () => new ProPresenterScreen.Types.SingleArrangement(enableCRDT))
                {
                    Screens = CreateCollection<global::Pro.EntityModels.IScreen>("Screens");
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Screens" => "screens__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                protected override string KeyToPropName(string key)
                {
                    return key switch
                    {
                        "screens__1" => "Screens",
                        _ => null
                    };
                }

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch
                    {
                        "Screens" => new global::Pro.EntityModels.Screen(enableCRDT),
                        _ => null
                    };
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class CombinedArrangement : EntityBase<IProPresenterScreen.Types.ICombinedArrangement>, IProPresenterScreen.Types.ICombinedArrangement
            {
                public ICollectionField<global::Pro.EntityModels.IScreen> Screens { get; }

                public uint Rows
                {
                    get => GetUInt("Rows");
                    set => SetValue("Rows", value);
                }

                public uint Columns
                {
                    get => GetUInt("Columns");
                    set => SetValue("Columns", value);
                }

                public CombinedArrangement(bool enableCRDT) :
                    base(enableCRDT, () => new ProPresenterScreen.Types.CombinedArrangement(enableCRDT))
                {
                    Screens = CreateCollection<global::Pro.EntityModels.IScreen>("Screens");
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "Screens" => "screens__1",
                        "Rows" => "rows__2",
                        "Columns" => "columns__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                protected override string KeyToPropName(string key)
                {
                    return key switch
                    {
                        "screens__1" => "Screens",
                        "rows__2" => "Rows",
                        "columns__3" => "Columns",
                        _ => null
                    };
                }

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch
                    {
                        "Screens" => new global::Pro.EntityModels.Screen(enableCRDT),
                        "Rows" => value is long rows ? (object)(uint)rows : null,
                        "Columns" => value is long columns ? (object)(uint)columns : null,
                        _ => null
                    };
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            internal class EdgeBlendArrangement : EntityBase<IProPresenterScreen.Types.IEdgeBlendArrangement>, IProPresenterScreen.Types.IEdgeBlendArrangement
            {
                public uint ScreenCount
                {
                    get => GetUInt("ScreenCount");
                    set => SetValue("ScreenCount", value);
                }

                public ICollectionField<global::Pro.EntityModels.IScreen> Screens { get; }

                public ICollectionField<global::Pro.EntityModels.IEdgeBlend> EdgeBlends { get; }

                public EdgeBlendArrangement(bool enableCRDT) :
                    base(enableCRDT, () => new ProPresenterScreen.Types.EdgeBlendArrangement(enableCRDT))
                {
                    Screens = CreateCollection<global::Pro.EntityModels.IScreen>("Screens");
                    EdgeBlends = CreateCollection<global::Pro.EntityModels.IEdgeBlend>("EdgeBlends");
                    FinalizeSetup();
                }

                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "ScreenCount" => "screen_count__1",
                        "Screens" => "screens__2",
                        "EdgeBlends" => "edge_blends__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                protected override string KeyToPropName(string key)
                {
                    return key switch
                    {
                        "screen_count__1" => "ScreenCount",
                        "screens__2" => "Screens",
                        "edge_blends__3" => "EdgeBlends",
                        _ => null
                    };
                }

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch
                    {
                        "ScreenCount" => value is long screenCount ? (object)(uint)screenCount : null,
                        "Screens" => new global::Pro.EntityModels.Screen(enableCRDT),
                        "EdgeBlends" => new global::Pro.EntityModels.EdgeBlend(enableCRDT),
                        _ => null
                    };
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public class ArrangementUnion : UnionFieldBase<IProPresenterScreen.Types.IArrangementUnion.ArrangementType>, IProPresenterScreen.Types.IArrangementUnion
            {
                public global::Pro.EntityModels.IProPresenterScreen.Types.ISingleArrangement ArrangementSingle
                {
                    get => GetEntity<global::Pro.EntityModels.IProPresenterScreen.Types.ISingleArrangement>("ArrangementSingle");
                    set => SetEntity<global::Pro.EntityModels.IProPresenterScreen.Types.ISingleArrangement>("ArrangementSingle", value);
                }

                public global::Pro.EntityModels.IProPresenterScreen.Types.ICombinedArrangement ArrangementCombined
                {
                    get => GetEntity<global::Pro.EntityModels.IProPresenterScreen.Types.ICombinedArrangement>("ArrangementCombined");
                    set => SetEntity<global::Pro.EntityModels.IProPresenterScreen.Types.ICombinedArrangement>("ArrangementCombined", value);
                }

                public global::Pro.EntityModels.IProPresenterScreen.Types.IEdgeBlendArrangement ArrangementEdgeBlend
                {
                    get => GetEntity<global::Pro.EntityModels.IProPresenterScreen.Types.IEdgeBlendArrangement>("ArrangementEdgeBlend");
                    set => SetEntity<global::Pro.EntityModels.IProPresenterScreen.Types.IEdgeBlendArrangement>("ArrangementEdgeBlend", value);
                }

                public ArrangementUnion() :
                    base(global::Pro.EntityModels.IProPresenterScreen.Types.IArrangementUnion.ArrangementType.None, "__tag")
                {
                }

                protected override string PropNameToKey(string propName)
                {
                    return propName switch
                    {
                        "ArrangementSingle" => "arrangement_single__3",
                        "ArrangementCombined" => "arrangement_combined__4",
                        "ArrangementEdgeBlend" => "arrangement_edge_blend__5",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                protected override string KeyToPropName(string key)
                {
                    return key switch
                    {
                        "arrangement_single__3" => "ArrangementSingle",
                        "arrangement_combined__4" => "ArrangementCombined",
                        "arrangement_edge_blend__5" => "ArrangementEdgeBlend",
                        _ => null
                    };
                }

                protected override IProPresenterScreen.Types.IArrangementUnion.ArrangementType PropNameToType(string propName)
                {
                    return propName switch
                    {
                        "ArrangementSingle" => IProPresenterScreen.Types.IArrangementUnion.ArrangementType.ArrangementSingle,
                        "ArrangementCombined" => IProPresenterScreen.Types.IArrangementUnion.ArrangementType.ArrangementCombined,
                        "ArrangementEdgeBlend" => IProPresenterScreen.Types.IArrangementUnion.ArrangementType.ArrangementEdgeBlend,
                        _ => throw new InvalidOperationException("Unknown property name")
                    };
                }

                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                {
                    return propName switch
                    {
                        "ArrangementSingle" => new global::Pro.EntityModels.ProPresenterScreen.Types.SingleArrangement(enableCRDT),
                        "ArrangementCombined" => new global::Pro.EntityModels.ProPresenterScreen.Types.CombinedArrangement(enableCRDT),
                        "ArrangementEdgeBlend" => new global::Pro.EntityModels.ProPresenterScreen.Types.EdgeBlendArrangement(enableCRDT),
                        _ => null
                    };
                }
            }

            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum ScreenType
            {
                Unknown,
                Audience,
                Stage,
            }
        }
    }
}
