/*
 * Binds the two fields of a document action to a LoroMap: an optional Guid for the selected
 * arrangement and a ContentDestination enum. UpdateMap, UpdateMapOnInternalMapUpdate and WriteInto
 * each replace the stored map, hand it to both properties, and then dispose the previous map when
 * it is a different instance. Each property reports changes back to this instance under its
 * PascalCase name. Dispose releases the linked disposables, both properties, the map and the
 * change stream.
 */
using System.Runtime.CompilerServices;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IAction
{
    public partial class Types
    {
        internal sealed partial class DocumentType
        {
            public LoroMap LoroMap => _map;

            public void UpdateMap(LoroMap value)
            {
                LoroMap oldMap = _map;
                _map = value;

                SelectedArrangement_.UpdateMap(_map);
                ContentDestination_.UpdateMap(_map);

                // Skipping Dispose when the same map comes back keeps the live map usable. With a
                // new map, the old one is disposed only after both properties have moved to the
                // new one.
                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                LoroMap oldMap = _map;
                _map = value;

                SelectedArrangement_.UpdateMapOnInternalMapUpdate(_map);
                ContentDestination_.UpdateMapOnInternalMapUpdate(_map);

                if (!ReferenceEquals(oldMap, value))
                    oldMap.Dispose();
            }

            public void WriteInto(LoroMap value)
            {
                LoroMap original = _map;
                _map = value;

                // Both properties write into the new map before the previous map is disposed
                // below.
                SelectedArrangement_.WriteInto(_map);
                ContentDestination_.WriteInto(_map);

                if (!ReferenceEquals(original, value))
                    original.Dispose();
            }

            public DocumentType(ValuesFactory valuesFactory, IEntityScheduler scheduler) : this(valuesFactory, scheduler, new LoroMap(), null)
            {
            }

            public DocumentType(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
            {
                _valuesFactory = valuesFactory;
                _scheduler = scheduler;
                _map = values;

                // Both properties are built on LoroMap, which reads the _map assigned just above.
                SelectedArrangement_ = new OptionalGuidObservableProperty("selected_arrangement", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);
                ContentDestination_ = new EnumObservableProperty<IAction.Types.ContentDestination>("content_destination", LoroMap, _scheduler, _valuesFactory.ErrorReporter, parent);

                _linkedDisposables = [];
                // The change names "SelectedArrangement" and "ContentDestination" are the strings
                // this instance receives when those properties change.
                SelectedArrangement_.AttachChangeSink(this, "SelectedArrangement");
                ContentDestination_.AttachChangeSink(this, "ContentDestination");
            }

            public void Connect(IParent parent)
            {
                SelectedArrangement_.Connect(parent);
                ContentDestination_.Connect(parent);
            }

            public void Dispose()
            {
                _linkedDisposables.Dispose();
                SelectedArrangement_.Dispose();
                ContentDestination_.Dispose();
                // The map is disposed after both properties that read from it, and the
                // field-change subject is completed last.
                LoroMap.Dispose();
                FieldChanges.Complete(ref __fieldChanges);
            }
            private readonly CompositeDisposable _linkedDisposables;
            private Subject<string>? __fieldChanges;
        }
    }
}
