/*
 * Reports analytics for sticker elements on one slide at a time. Watch attaches to a slide's
 * element collection and starts a WatchedSticker for each element IsSticker accepts. Later
 * additions and removals add or dispose watchers, and switching slides disposes them all. Each
 * WatchedSticker listens to its element and, where present, its media transport, publishing at
 * most one resize event and one playback-mode event while it lives.
 */
namespace ProPresenter.ViewModels.Editor;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.FileSystem;
using ProPresenter.DO.Analytics.Events.Stickers;
using ProPresenter.DO.Media;
using ProPresenter.DO.Media.Properties;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

/// <summary>Watches the sticker elements of a slide and reports their first resize and first playback-mode change to <see cref="IStickerAnalyticEventsPublisher"/>.</summary>
internal sealed class StickerModificationTracker {
    private readonly IStickerAnalyticEventsPublisher _analytics;
    private CustomSlide? _slide;
    private readonly Dictionary<SlideElementBase, WatchedSticker> _watches = [];

    public StickerModificationTracker(IStickerAnalyticEventsPublisher analytics) => _analytics = analytics;

    public void Watch(CustomSlide? slide) {
        // Watching the same slide again keeps the existing watchers, so events already reported
        // are not sent again; passing null after a real slide just clears.
        if (ReferenceEquals(_slide, slide)) {
            return;
        }
        Clear();
        _slide = slide;
        if (_slide is null) {
            return;
        }
        _slide.Elements.CollectionChanged += OnElementsChanged;
        foreach (var element in _slide.Elements) {
            if (IsSticker(element)) {
                Track(element);
            }
        }
    }

    /// <summary>
    /// Does nothing for an element that is already watched; it does not check IsSticker, so callers
    /// other than Watch decide what counts as a sticker.
    /// </summary>
    public void Track(SlideElementBase element) {
        if (_watches.ContainsKey(element)) {
            return;
        }
        _watches[element] = new WatchedSticker(element, _analytics);
    }

    private void Clear() {
        if (_slide is not null) {
            _slide.Elements.CollectionChanged -= OnElementsChanged;
            _slide = null;
        }
        // Disposing unhooks each watcher's handlers, so elements from the old slide stop
        // reporting.
        _watches.Values.ForEach(watch => watch.Dispose());
        _watches.Clear();
    }

    private void OnElementsChanged(object? sender, NotifyCollectionChangedEventArgs e) {
        // Removals are handled before additions, so an element in both lists, as in a Move, ends
        // up with a new watcher whose flags start cleared.
        foreach (var element in e.OldItems?.OfType<SlideElementBase>() ?? []) {
            if (_watches.Remove(element, out var watch)) {
                watch.Dispose();
            }
        }
        foreach (var element in e.NewItems?.OfType<SlideElementBase>() ?? []) {
            if (IsSticker(element)) {
                Track(element);
            }
        }
    }

    /// <summary>
    /// True only when the element has a MediaFill whose media file has ProContentFileProperties as
    /// its remote properties and whose source filename passes IsLottieFile; elements that are not
    /// filled give false.
    /// </summary>
    private static bool IsSticker(SlideElementBase element) =>
        (element as IFilledElement)?.Fill is MediaFill { Media: { File.RemoteProperties: ProContentFileProperties } media }
        && media.SourceFile.Filename.IsLottieFile();

    /// <summary>Watches a single sticker element (its size and playback mode) and reports the first change of either kind to <see cref="IStickerAnalyticEventsPublisher"/>.</summary>
    private sealed class WatchedSticker : IDisposable {
        private readonly IStickerAnalyticEventsPublisher _analytics;
        private readonly SlideElementBase _element;
        /// <summary>
        /// Null when the fill's media is not ITransportMedia; only resizes are reported then.
        /// </summary>
        private readonly TransportProperties? _transport;

        private bool _resized;
        private bool _playbackModeChanged;

        public WatchedSticker(SlideElementBase element, IStickerAnalyticEventsPublisher analytics) {
            _element = element;
            _analytics = analytics;
            _element.PropertyChanged += OnElementPropertyChanged;
            // The transport is read once here, from the fill present at construction.
            _transport = (element as IFilledElement)?.Fill is MediaFill { Media: ITransportMedia media } ? media.Transport : null;
            if (_transport is not null) {
                _transport.PropertyChanged += OnTransportPropertyChanged;
            }
        }

        public void Dispose() {
            _element.PropertyChanged -= OnElementPropertyChanged;
            if (_transport is not null) {
                _transport.PropertyChanged -= OnTransportPropertyChanged;
            }
        }

        private void OnElementPropertyChanged(object? sender, PropertyChangedEventArgs e) {
            // The flag makes the report one-shot per watcher: a drag that raises Size many times
            // yields a single ModifiedMediaElement event.
            if (e.PropertyName == nameof(ProPresenter.DO.Slide.Custom.Elements.SlideElementBase.Size) && !_resized) {
                _resized = true;
                _analytics.Modified(StickerModification.ModifiedMediaElement);
            }
        }

        private void OnTransportPropertyChanged(object? sender, PropertyChangedEventArgs e) {
            // The same one-shot rule applies to PlaybackBehaviorType changes.
            if (e.PropertyName == nameof(TransportProperties.PlaybackBehaviorType) && !_playbackModeChanged) {
                _playbackModeChanged = true;
                _analytics.Modified(StickerModification.PlaybackMode);
            }
        }
    }
}
