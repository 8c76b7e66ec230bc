using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pro.Common.Collections;
using ProPresenter.DO;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Presentation;

namespace ProPresenter.Controller;

/// <summary>
/// Handlers the constructor attaches to the program's own services and settings.
/// </summary>
public partial class CoreManager
{
    private readonly LinkedPCOItems _activePCOItems = new();

    /// <summary>The PCO items linked so far, the latest copy of each.</summary>
    public IReadOnlyCollection<PCOCueBase> ActivePCOItems => _activePCOItems.Items;

    /// <summary>
    /// A subscription change rechecks every MultiTracks presentation in all libraries. Cues without
    /// a document or presentation are skipped.
    /// </summary>
    private void CheckMultiTracksAuthorization()
    {
        DataVault.LibraryCollection.ForEach(library =>
            library.Select(cue => cue.DocumentAction?.Presentation?.Extension)
                   .OfType<MultiTracksPresentationExtension>()
                   .ForEach(extension => extension.CheckAuthorization()));
    }

    /// <summary>
    /// Only a change of the audio transition's duration is kept, as the app's audio fade time.
    /// </summary>
    private void AudioTransitionOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(Pro.DO.Transitions.TransitionParameters.Duration) && sender is Pro.DO.Transitions.TransitionParameters transitionParameters)
        {
            _app.AudioFadeInOutDuration = transitionParameters.Duration;
        }
    }

    /// <summary>
    /// Linked PCO items by cue ID; linking an item again replaces the copy kept for it.
    /// </summary>
    private sealed class LinkedPCOItems
    {
        private readonly ConcurrentDictionary<System.Guid, PCOCueBase> _items = new();

        public IReadOnlyCollection<PCOCueBase> Items => [.. _items.Values];

        public void AddOrUpdate(PCOCueBase item) => _items[item.ID] = item;
    }
}
