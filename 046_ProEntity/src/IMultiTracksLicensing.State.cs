/*
 * Holds the fields of the MultiTracksLicensing entity nested in IPresentation. These are the
 * change-tracking fields, the map, scheduler and values factory it works through, and one
 * observable property per licensing value. ExpirationDate_ and LicenseExpiration_ both wrap a
 * Timestamp as an atomic property, while the subscription is an enum property.
 */
namespace Pro.Entity;

partial interface IPresentation
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentation.Types.MultiTracksLicensing"/>.</summary>
        partial class MultiTracksLicensing : global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Each property field is named after its value with a trailing underscore. Its wrapper
            /// type follows the value type: string, long, enum, or atomic for Timestamp.
            /// </summary>
            private global::Pro.Entity.Properties.StringObservableProperty CustomerIdentifier_;
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> ExpirationDate_;
            private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Timestamp> LicenseExpiration_;
            private global::Pro.Entity.Properties.LongObservableProperty SongIdentifier_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IPresentation.Types.IMultiTracksLicensing.Types.Subscription> Subscription_;
        }
    }
}
