/*
 * Holds the screen look settings as ten observable properties over one LoroMap. They are a screen
 * GUID, six flags, two optional GUIDs and an optional Url, stored under snake_case keys. Map swaps
 * through UpdateMap, UpdateMapOnInternalMapUpdate or WriteInto hand the new map to every property
 * and then dispose the replaced map. Diffs from the document are passed to every property. A
 * change in any property goes through OnChildChanged to the attached sink and to the
 * WhenFieldChanges stream. Dispose releases linked disposables, then the properties, then the map.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity
{
	public partial interface IProAudienceLook : IDisposable
	{
		public partial class Types
		{
			internal sealed partial class ProScreenLook : IDisposable
			{
				public LoroMap LoroMap => _map;

				public void UpdateMap(LoroMap value)
				{
					// The previous map is kept so it can be disposed once all ten properties point
					// at the new one.
					var oldMap = _map;
					_map = value;
					ProScreenUuid_.UpdateMap(_map);
					LiveVideoEnabled_.UpdateMap(_map);
					PresentationBackgroundEnabled_.UpdateMap(_map);
					TemplateDocumentFilePath_.UpdateMap(_map);
					TemplateSlideUuid_.UpdateMap(_map);
					PresentationForegroundEnabled_.UpdateMap(_map);
					MaskUuid_.UpdateMap(_map);
					AnnouncementsEnabled_.UpdateMap(_map);
					PropsLayerEnabled_.UpdateMap(_map);
					MessagesLayerEnabled_.UpdateMap(_map);
					// When the caller passes the current map back, nothing is disposed; disposing
					// it here would leave every property bound to a disposed map.
					if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
				}

				/// <summary>
				/// Same sequence as UpdateMap, but each property is updated through its
				/// UpdateMapOnInternalMapUpdate path.
				/// </summary>
				public void UpdateMapOnInternalMapUpdate(LoroMap value)
				{
					var oldMap = _map;
					_map = value;
					ProScreenUuid_.UpdateMapOnInternalMapUpdate(_map);
					LiveVideoEnabled_.UpdateMapOnInternalMapUpdate(_map);
					PresentationBackgroundEnabled_.UpdateMapOnInternalMapUpdate(_map);
					TemplateDocumentFilePath_.UpdateMapOnInternalMapUpdate(_map);
					TemplateSlideUuid_.UpdateMapOnInternalMapUpdate(_map);
					PresentationForegroundEnabled_.UpdateMapOnInternalMapUpdate(_map);
					MaskUuid_.UpdateMapOnInternalMapUpdate(_map);
					AnnouncementsEnabled_.UpdateMapOnInternalMapUpdate(_map);
					PropsLayerEnabled_.UpdateMapOnInternalMapUpdate(_map);
					MessagesLayerEnabled_.UpdateMapOnInternalMapUpdate(_map);
					if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
				}

				/// <summary>
				/// Same sequence again, with each property handed the map through its WriteInto
				/// method; property order matches the other two swap methods.
				/// </summary>
				public void WriteInto(LoroMap value)
				{
					var oldMap = _map;
					_map = value;
					ProScreenUuid_.WriteInto(_map);
					LiveVideoEnabled_.WriteInto(_map);
					PresentationBackgroundEnabled_.WriteInto(_map);
					TemplateDocumentFilePath_.WriteInto(_map);
					TemplateSlideUuid_.WriteInto(_map);
					PresentationForegroundEnabled_.WriteInto(_map);
					MaskUuid_.WriteInto(_map);
					AnnouncementsEnabled_.WriteInto(_map);
					PropsLayerEnabled_.WriteInto(_map);
					MessagesLayerEnabled_.WriteInto(_map);
					if (!ReferenceEquals(oldMap, value)) oldMap.Dispose();
				}

				/// <summary>
				/// Builds the look on a new empty LoroMap with no parent.
				/// </summary>
				public ProScreenLook(ValuesFactory valuesFactory, IEntityScheduler scheduler)
					: this(valuesFactory, scheduler, new LoroMap())
				{
				}

				public ProScreenLook(ValuesFactory valuesFactory, IEntityScheduler scheduler, LoroMap values, IParent? parent = null)
				{
					_valuesFactory = valuesFactory;
					_scheduler = scheduler;
					// Must be set before the properties are created, because each one is
					// constructed with LoroMap, which returns _map.
					_map = values;

					// Each property gets its map key, the shared scheduler, the factory's error
					// reporter and the optional parent.
					ProScreenUuid_ = new GuidObservableProperty(
						"pro_screen_uuid",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					LiveVideoEnabled_ = new BoolObservableProperty(
						"live_video_enabled",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					PresentationBackgroundEnabled_ = new BoolObservableProperty(
						"presentation_background_enabled",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					// The Url property uses UrlExtension.Deserialize and UrlExtension.Serialize to
					// convert between the Url value and what is kept under
					// "template_document_file_path".
					TemplateDocumentFilePath_ = new OptionalAtomicObservableProperty<Url>(
						"template_document_file_path",
						LoroMap,
						UrlExtension.Deserialize,
						UrlExtension.Serialize,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					// The optional GUID properties expose Guid?, while ProScreenUuid exposes a
					// plain Guid.
					TemplateSlideUuid_ = new OptionalGuidObservableProperty(
						"template_slide_uuid",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					PresentationForegroundEnabled_ = new BoolObservableProperty(
						"presentation_foreground_enabled",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					MaskUuid_ = new OptionalGuidObservableProperty(
						"mask_uuid",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					AnnouncementsEnabled_ = new BoolObservableProperty(
						"announcements_enabled",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					PropsLayerEnabled_ = new BoolObservableProperty(
						"props_layer_enabled",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);

					MessagesLayerEnabled_ = new BoolObservableProperty(
						"messages_layer_enabled",
						LoroMap,
						_scheduler,
						_valuesFactory.ErrorReporter,
						parent);
					// Created after the properties; Dispose and ReleaseLinkedDisposables work on
					// this composite.
					_linkedDisposables = new System.Reactive.Disposables.CompositeDisposable();

					// The names given here are the public property names, not the map keys, so
					// OnChildChanged receives names such as "ProScreenUuid" rather than
					// "pro_screen_uuid".
					ProScreenUuid_.AttachChangeSink(this, "ProScreenUuid");
					LiveVideoEnabled_.AttachChangeSink(this, "LiveVideoEnabled");
					PresentationBackgroundEnabled_.AttachChangeSink(this, "PresentationBackgroundEnabled");
					TemplateDocumentFilePath_.AttachChangeSink(this, "TemplateDocumentFilePath");
					TemplateSlideUuid_.AttachChangeSink(this, "TemplateSlideUuid");
					PresentationForegroundEnabled_.AttachChangeSink(this, "PresentationForegroundEnabled");
					MaskUuid_.AttachChangeSink(this, "MaskUuid");
					AnnouncementsEnabled_.AttachChangeSink(this, "AnnouncementsEnabled");
					PropsLayerEnabled_.AttachChangeSink(this, "PropsLayerEnabled");
					MessagesLayerEnabled_.AttachChangeSink(this, "MessagesLayerEnabled");
				}

				/// <summary>
				/// Passes the same parent to all ten properties.
				/// </summary>
				public void Connect(IParent? parent)
				{
					ProScreenUuid_.Connect(parent);
					LiveVideoEnabled_.Connect(parent);
					PresentationBackgroundEnabled_.Connect(parent);
					TemplateDocumentFilePath_.Connect(parent);
					TemplateSlideUuid_.Connect(parent);
					PresentationForegroundEnabled_.Connect(parent);
					MaskUuid_.Connect(parent);
					AnnouncementsEnabled_.Connect(parent);
					PropsLayerEnabled_.Connect(parent);
					MessagesLayerEnabled_.Connect(parent);
				}

				public void Dispose()
				{
					// The map is disposed only after all ten properties that hold it, and the
					// field-change stream is completed last.
					_linkedDisposables.Dispose();
					ProScreenUuid_.Dispose();
					LiveVideoEnabled_.Dispose();
					PresentationBackgroundEnabled_.Dispose();
					TemplateDocumentFilePath_.Dispose();
					TemplateSlideUuid_.Dispose();
					PresentationForegroundEnabled_.Dispose();
					MaskUuid_.Dispose();
					AnnouncementsEnabled_.Dispose();
					PropsLayerEnabled_.Dispose();
					MessagesLayerEnabled_.Dispose();
					LoroMap.Dispose();

					FieldChanges.Complete(ref __fieldChanges);
				}

				/// <summary>
				/// Every property receives the same path and diff.
				/// </summary>
				public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
				{
					ProScreenUuid_.OnDiff(path, diff);
					LiveVideoEnabled_.OnDiff(path, diff);
					PresentationBackgroundEnabled_.OnDiff(path, diff);
					TemplateDocumentFilePath_.OnDiff(path, diff);
					TemplateSlideUuid_.OnDiff(path, diff);
					PresentationForegroundEnabled_.OnDiff(path, diff);
					MaskUuid_.OnDiff(path, diff);
					AnnouncementsEnabled_.OnDiff(path, diff);
					PropsLayerEnabled_.OnDiff(path, diff);
					MessagesLayerEnabled_.OnDiff(path, diff);
				}

				/// <summary>
				/// Entries are added to the composite that Dispose and ReleaseLinkedDisposables
				/// release.
				/// </summary>
				public IDisposable RegisterLinkedDisposable(IDisposable disposable)
				{
					return LinkedDisposableEntry.Register(_linkedDisposables, disposable);
				}

				/// <summary>
				/// Unlike Notes, nothing is passed on to child values, because none of these
				/// properties holds a complex value.
				/// </summary>
				public void ReleaseLinkedDisposables(bool reusable)
				{
					if (reusable)
					{
						// Clear disposes the current entries but keeps the composite usable for
						// later registrations.
						_linkedDisposables.Clear();
					}
					else
					{
						// Disposing the composite ends it; a later registration on a disposed
						// composite is disposed at once.
						_linkedDisposables.Dispose();
					}
				}

				public void AttachChangeSink(IChangeSink sink, string name) => __changeSink.Attach(sink, name);

				/// <summary>
				/// Notifies the attached sink first and then emits the field name to subscribers.
				/// </summary>
				public void OnChildChanged(string name)
				{
					__changeSink.Notify();
					// If nothing has created the stream yet, the volatile read returns null and no
					// name is emitted.
					Volatile.Read(in __fieldChanges)?.OnNext(name);
				}

				public IObservable<string> WhenFieldChanges => FieldChanges.Observe(ref __fieldChanges);

				/// <summary>
				/// Drops the field name, so subscribers learn only that some field changed.
				/// </summary>
				public IObservable<Unit> WhenChangeHappens => WhenFieldChanges.Select(_ => Unit.Default);

				public IObservableProperty<Guid> ProScreenUuid
				{
					get { return ProScreenUuid_; }
				}

				public IObservableProperty<bool> LiveVideoEnabled
				{
					get { return LiveVideoEnabled_; }
				}

				public IObservableProperty<bool> PresentationBackgroundEnabled
				{
					get { return PresentationBackgroundEnabled_; }
				}

				/// <summary>
				/// Null means no template document path is set.
				/// </summary>
				public IObservableProperty<Url?> TemplateDocumentFilePath
				{
					get { return TemplateDocumentFilePath_; }
				}

				public IObservableProperty<Guid?> TemplateSlideUuid
				{
					get { return TemplateSlideUuid_; }
				}

				public IObservableProperty<bool> PresentationForegroundEnabled
				{
					get { return PresentationForegroundEnabled_; }
				}

				public IObservableProperty<Guid?> MaskUuid
				{
					get { return MaskUuid_; }
				}

				public IObservableProperty<bool> AnnouncementsEnabled
				{
					get { return AnnouncementsEnabled_; }
				}

				public IObservableProperty<bool> PropsLayerEnabled
				{
					get { return PropsLayerEnabled_; }
				}

				public IObservableProperty<bool> MessagesLayerEnabled
				{
					get { return MessagesLayerEnabled_; }
				}
			}
		}
	}
}
