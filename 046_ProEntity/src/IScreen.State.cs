/*
 * Declares the private backing fields of the alpha device entity under a screen's alpha settings.
 * The entity implements the public device interface together with the internal entity and
 * change-sink roles. Besides the plumbing fields that every entity state class here carries, it
 * holds one property object per field: the output display as a complex property and the subscreen
 * unit rect as an atomic one.
 */
namespace Pro.Entity;

partial interface IScreen
{
    partial class Types
    {
        partial interface IAlphaSettings
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IScreen.Types.IAlphaSettings.Types.AlphaDevice"/>.</summary>
                partial class AlphaDevice : global::Pro.Entity.IScreen.Types.IAlphaSettings.Types.IAlphaDevice, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IOutputDisplay> Display_;
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.IGraphics.Types.Rect> SubscreenUnitRect_;
                }
            }
        }
    }
}
