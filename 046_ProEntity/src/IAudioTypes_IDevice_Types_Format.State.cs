/*
 * Holds the private state of a device Format entity, the element type of Device's Formats_ map
 * collection. It keeps the same change-sink, field-change, disposables, scheduler and
 * values-factory fields that Device keeps, plus three observable properties.
 */
namespace Pro.Entity;

partial interface IAudio
{
    partial class Types
    {
        partial interface IDevice
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAudio.Types.IDevice.Types.Format"/>.</summary>
                partial class Format : global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    private global::Pro.Entity.Properties.UintObservableProperty BitDepth_;
                    private global::Pro.Entity.Properties.UintObservableProperty SampleRate_;
                    /// <summary>
                    /// Type_ uses the generic enum property type closed over the nested Type enum,
                    /// while BitDepth_ and SampleRate_ share the Uint property type.
                    /// </summary>
                    private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAudio.Types.IDevice.Types.IFormat.Types.Type> Type_;
                }
            }
        }
    }
}
