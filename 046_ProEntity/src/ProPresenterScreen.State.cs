/*
 * Holds a screen's state: the common entity links, a field-change subject, an optional arrangement
 * union, a background color with a separate enabled flag, a name, an optional rendering-enabled
 * union, a screen-type enum and a Guid.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="ProPresenterScreen"/>.</summary>
partial class ProPresenterScreen : global::Pro.Entity.IProPresenterScreen, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    /// <summary>
    /// Optional union typed IProPresenterScreen.Types.IArrangement, which is not the same type as
    /// Presentation's arrangements.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.IArrangement> Arrangement_;
    /// <summary>
    /// The color and its enabled flag are stored in separate fields, so the color keeps its value
    /// whatever the flag holds.
    /// </summary>
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> BackgroundColor_;
    private global::Pro.Entity.Properties.BoolObservableProperty BackgroundColorEnabled_;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    /// <summary>
    /// Optional union, so the rendering-enabled setting can be left unset rather than forced to
    /// true or false.
    /// </summary>
    private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.IRenderingEnabledOptional> RenderingEnabledOptional_;
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.ScreenType> ScreenType_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
