/*
 * Holds an output display entity's private state: links to its map, scheduler, values factory and
 * change sink, and one typed observable property per display attribute. Unlike most entities
 * beside it, it declares no field-change subject.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="OutputDisplay"/>.</summary>
partial class OutputDisplay : global::Pro.Entity.IOutputDisplay, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// The rectangle sits in an atomic property as one Rect value rather than as separate
    /// coordinate properties.
    /// </summary>
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Rect> Bounds_;
    private global::Pro.Entity.Properties.StringObservableProperty DeviceName_;
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IOutputDisplay.Types.IHardwareOptions> HardwareOptions_;
    /// <summary>
    /// Signed int, so this offset may be negative as well as positive, e.g. -50 or 50.
    /// </summary>
    private global::Pro.Entity.Properties.IntObservableProperty HdrMaxNitsOffset_;
    /// <summary>
    /// Mode_ holds a whole IDisplayMode object while ModeIndex_ is a separate number, and these
    /// fields alone keep nothing that links the two.
    /// </summary>
    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IDisplayMode> Mode_;
    /// <summary>
    /// Unsigned, so the index can never be negative; its range is 0 to 4,294,967,295.
    /// </summary>
    private global::Pro.Entity.Properties.UintObservableProperty ModeIndex_;
    private global::Pro.Entity.Properties.StringObservableProperty Model_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IOutputDisplay.Types.RenderFormat> RenderFormat_;
    private global::Pro.Entity.Properties.StringObservableProperty RenderId_;
    private global::Pro.Entity.Properties.StringObservableProperty Serial_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IOutputDisplay.Types.Type> Type_;
    private global::Pro.Entity.Properties.StringObservableProperty Vendor_;
    /// <summary>
    /// Signed int like HdrMaxNitsOffset_, so a negative delay is representable by the type.
    /// </summary>
    private global::Pro.Entity.Properties.IntObservableProperty VideoDelay_;
}
