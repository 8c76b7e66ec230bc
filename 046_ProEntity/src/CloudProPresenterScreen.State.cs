/*
 * Declares CloudProPresenterScreen's state: the shared entity fields plus name, screen type, size
 * and identifier properties.
 */
namespace Pro.Entity;

/// <summary>The state of <see cref="CloudProPresenterScreen"/>.</summary>
partial class CloudProPresenterScreen : global::Pro.Entity.ICloudProPresenterScreen, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
{
    private global::Pro.Entity.ChangeSinkLink __changeSink;
    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
    private global::Pro.Loro.LoroMap _map;
    private global::Pro.Loro.IEntityScheduler _scheduler;
    private global::Pro.Entity.ValuesFactory _valuesFactory;
    private global::Pro.Entity.Properties.StringObservableProperty Name_;
    /// <summary>
    /// The enum comes from IProPresenterScreen.Types rather than ICloudProPresenterScreen, so this
    /// property takes the same ScreenType values as code typed against IProPresenterScreen.
    /// </summary>
    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IProPresenterScreen.Types.ScreenType> ScreenType_;
    /// <summary>
    /// Size is one IGraphics.Types.Size value held in a single atomic property rather than as
    /// separate dimension fields.
    /// </summary>
    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Size> Size_;
    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
}
