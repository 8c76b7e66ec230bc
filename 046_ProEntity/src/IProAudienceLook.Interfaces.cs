using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;

namespace Pro.Entity;

public partial interface IProAudienceLook : IEntity
{
    IObservableProperty<Guid> Uuid { get; }
    IObservableProperty<string> Name { get; }
    IComplexCollection<Types.IProScreenLook> ScreenLooks { get; }
    IObservableProperty<Guid?> OriginalLookUuid { get; }
    IObservableProperty<double> TransitionDuration { get; }

    public partial class Types
    {
#if LEGACY_ENTITY_GENERATION // older copy; the built one is in IProAudienceLook.cs
        internal sealed class ProScreenLook : IProScreenLook, IInternalEntity
        {
            private LoroMap _map;
            private readonly CompositeDisposable _linkedDisposables;
            private readonly GuidObservableProperty ProScreenUuid_;
            private readonly BoolObservableProperty PropsEnabled_;
            private readonly BoolObservableProperty LiveVideoEnabled_;
            private readonly BoolObservableProperty PresentationBackgroundEnabled_;
            private readonly OptionalAtomicObservableProperty<Url> TemplateDocumentFilePath_;
            private readonly OptionalGuidObservableProperty TemplateSlideUuid_;
            private readonly BoolObservableProperty PresentationForegroundEnabled_;
            private readonly OptionalGuidObservableProperty MaskUuid_;
            private readonly BoolObservableProperty AnnouncementsEnabled_;
            private readonly BoolObservableProperty PropsLayerEnabled_;
            private readonly BoolObservableProperty MessagesLayerEnabled_;

            public LoroMap LoroMap => _map;

            /// <summary>
            /// Swaps in a new backing map and rebinds all eleven properties to it; a property added
            /// to this class must be added here and in the next method too.
            /// </summary>
            public void UpdateMap(LoroMap value)
            {
                _map = value;
                ProScreenUuid_.UpdateMap(_map);
                PropsEnabled_.UpdateMap(_map);
                LiveVideoEnabled_.UpdateMap(_map);
                PresentationBackgroundEnabled_.UpdateMap(_map);
                TemplateDocumentFilePath_.UpdateMap(_map);
                TemplateSlideUuid_.UpdateMap(_map);
                PresentationForegroundEnabled_.UpdateMap(_map);
                MaskUuid_.UpdateMap(_map);
                AnnouncementsEnabled_.UpdateMap(_map);
                PropsLayerEnabled_.UpdateMap(_map);
                MessagesLayerEnabled_.UpdateMap(_map);
            }

            /// <summary>
            /// Same rebinding as UpdateMap, using the path each property provides for a map swap
            /// that comes from a change inside the document.
            /// </summary>
            public void UpdateMapOnInternalMapUpdate(LoroMap value)
            {
                _map = value;
                ProScreenUuid_.UpdateMapOnInternalMapUpdate(_map);
                PropsEnabled_.UpdateMapOnInternalMapUpdate(_map);
                LiveVideoEnabled_.UpdateMapOnInternalMapUpdate(_map);
                PresentationBackgroundEnabled_.UpdateMapOnInternalMapUpdate(_map);
                TemplateDocumentFilePath_.UpdateMapOnInternalMapUpdate(_map);
                TemplateSlideUuid_.UpdateMapOnInternalMapUpdate(_map);
                PresentationForegroundEnabled_.UpdateMapOnInternalMapUpdate(_map);
                MaskUuid_.UpdateMapOnInternalMapUpdate(_map);
                AnnouncementsEnabled_.UpdateMapOnInternalMapUpdate(_map);
                PropsLayerEnabled_.UpdateMapOnInternalMapUpdate(_map);
                MessagesLayerEnabled_.UpdateMapOnInternalMapUpdate(_map);
            }

            /// <summary>
            /// A new look starts on an empty map of its own; every property reads from it until
            /// UpdateMap points them at a shared one.
            /// </summary>
            public ProScreenLook() : this(new LoroMap())
            {
            }

            /// <summary>
            /// Each property reads and writes its own key in the given map; the key strings, with
            /// their numeric suffixes, are the stored field names and must stay stable for saved
            /// data to load.
            /// </summary>
            public ProScreenLook(LoroMap values)
            {
                _map = values;
                ProScreenUuid_ = new GuidObservableProperty("pro_screen_uuid__1", LoroMap);
                PropsEnabled_ = new BoolObservableProperty("props_enabled__2", LoroMap);
                LiveVideoEnabled_ = new BoolObservableProperty("live_video_enabled__3", LoroMap);
                PresentationBackgroundEnabled_ = new BoolObservableProperty("presentation_background_enabled__4", LoroMap);
                // The path is held as one whole value, turned to and from storage with the Url
                // serializer and deserializer passed in here.
                TemplateDocumentFilePath_ = new OptionalAtomicObservableProperty<Url>("template_document_file_path__5",
                    LoroMap, UrlExtension.Deserialize, UrlExtension.Serialize);
                // TemplateSlideUuid and MaskUuid are optional, so an absent key comes through as a
                // null Guid; ProScreenUuid is not declared optional.
                TemplateSlideUuid_ = new OptionalGuidObservableProperty("template_slide_uuid__6", LoroMap);
                PresentationForegroundEnabled_ = new BoolObservableProperty("presentation_foreground_enabled__7", LoroMap);
                MaskUuid_ = new OptionalGuidObservableProperty("mask_uuid__8", LoroMap);
                AnnouncementsEnabled_ = new BoolObservableProperty("announcements_enabled__9", LoroMap);
                PropsLayerEnabled_ = new BoolObservableProperty("props_layer_enabled__10", LoroMap);
                MessagesLayerEnabled_ = new BoolObservableProperty("messages_layer_enabled__11", LoroMap);
                // Outside disposables handed in through RegisterLinkedDisposable are gathered here
                // and released with the entity.
                _linkedDisposables = new CompositeDisposable();
                // Merges every property's change stream into one, so a single subscription covers
                // the whole screen look; a property left out of this list would change without
                // this stream firing.
                WhenChangeHappens = Observable.Merge(
                    ProScreenUuid_.WhenChangeHappens,
                    PropsEnabled_.WhenChangeHappens,
                    LiveVideoEnabled_.WhenChangeHappens,
                    PresentationBackgroundEnabled_.WhenChangeHappens,
                    TemplateDocumentFilePath_.WhenChangeHappens,
                    TemplateSlideUuid_.WhenChangeHappens,
                    PresentationForegroundEnabled_.WhenChangeHappens,
                    MaskUuid_.WhenChangeHappens,
                    AnnouncementsEnabled_.WhenChangeHappens,
                    PropsLayerEnabled_.WhenChangeHappens,
                    MessagesLayerEnabled_.WhenChangeHappens
                );
            }

            /// <summary>
            /// Disposes each property first, then the map they are bound to, then the linked
            /// disposables, so nothing registered with the look outlives it.
            /// </summary>
            public void Dispose()
            {
                ProScreenUuid_.Dispose();
                PropsEnabled_.Dispose();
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
                _linkedDisposables.Dispose();
            }

            /// <summary>
            /// Sends every incoming diff to all eleven properties, and each one checks the path to
            /// decide whether the change touches its key; a property missing from this list would
            /// never see remote edits.
            /// </summary>
            public void OnDiff(ReadOnlySpan<PathItem> path, Diff diff)
            {
                ProScreenUuid_.OnDiff(path, diff);
                PropsEnabled_.OnDiff(path, diff);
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
            /// Whatever is added here is disposed along with this look.
            /// </summary>
            public void RegisterLinkedDisposable(IDisposable disposable)
            {
                _linkedDisposables.Add(disposable);
            }

            public IObservable<Unit> WhenChangeHappens { get; }

            public IObservableProperty<Guid> ProScreenUuid => ProScreenUuid_;
            public IObservableProperty<bool> PropsEnabled => PropsEnabled_;
            public IObservableProperty<bool> LiveVideoEnabled => LiveVideoEnabled_;
            public IObservableProperty<bool> PresentationBackgroundEnabled => PresentationBackgroundEnabled_;
            public IObservableProperty<Url> TemplateDocumentFilePath => TemplateDocumentFilePath_;
            public IObservableProperty<Guid?> TemplateSlideUuid => TemplateSlideUuid_;
            public IObservableProperty<bool> PresentationForegroundEnabled => PresentationForegroundEnabled_;
            public IObservableProperty<Guid?> MaskUuid => MaskUuid_;
            public IObservableProperty<bool> AnnouncementsEnabled => AnnouncementsEnabled_;
            public IObservableProperty<bool> PropsLayerEnabled => PropsLayerEnabled_;
            public IObservableProperty<bool> MessagesLayerEnabled => MessagesLayerEnabled_;
        }
#endif

        public interface IProScreenLook : IEntity
        {
            IObservableProperty<Guid> ProScreenUuid { get; }
#if LEGACY_ENTITY_GENERATION // member of the older generation; the built class has no PropsEnabled
            IObservableProperty<bool> PropsEnabled { get; }
#endif
            IObservableProperty<bool> LiveVideoEnabled { get; }
            IObservableProperty<bool> PresentationBackgroundEnabled { get; }
            IObservableProperty<Url> TemplateDocumentFilePath { get; }
            IObservableProperty<Guid?> TemplateSlideUuid { get; }
            IObservableProperty<bool> PresentationForegroundEnabled { get; }
            IObservableProperty<Guid?> MaskUuid { get; }
            IObservableProperty<bool> AnnouncementsEnabled { get; }
            IObservableProperty<bool> PropsLayerEnabled { get; }
            IObservableProperty<bool> MessagesLayerEnabled { get; }
        }
    }
}
