/*
 * Holds the private state of Screen: change plumbing, a LoroMap and fifteen property fields for
 * geometry, colour, blending, corner pinning, output, naming and identity.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="Screen"/>.</summary>
partial class Screen : global::Pro.Entity.IScreen, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IScreen.Types.IAlphaSettings> AlphaSettings_;
    /// <summary>
    /// A separate flag from OutputBoundsAspectRatioLocked_ below; each is its own property.
    /// </summary>
    private global::Pro.Entity.Properties.BoolObservableProperty AspectRatioLocked_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IScreen.Types.IBlendCompensation> BlendCompensation_;
    private global::Pro.Entity.Properties.UintObservableProperty BlendedEdges_;
    /// <summary>
    /// Bounds_ and SubscreenUnitRect_ share the Rect type but are distinct properties.
    /// </summary>
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Rect> Bounds_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IScreen.Types.IColorAdjustment> ColorAdjustment_;
    private global::Pro.Entity.Properties.BoolObservableProperty CornerPinningEnabled_;
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICornerValues> CornerValues_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.BoolObservableProperty OutputBoundsAspectRatioLocked_;
    /// <summary>
    /// The only optional property on Screen; as OptionalComplexObservableProperty carries T?, its
    /// value may be null.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IOutputDisplay> OutputDisplay_;
    private global::Pro.Entity.Properties.DoubleObservableProperty Rotation_;
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Rect> SubscreenUnitRect_;
    /// <summary>
    /// A plain GuidObservableProperty, unlike the optional Guid kind used for
    /// TemplateIdentification.Uuid_.
    /// </summary>
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
