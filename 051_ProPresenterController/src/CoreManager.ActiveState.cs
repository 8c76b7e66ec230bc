
/*
 * Holds what CoreManager currently has live and selected: the active playlist item, the playlists,
 * the library, the macro and prop groups, and one TransitionParameters per layer. Each settable
 * property goes through SetValue with the property name, the backing field and an optional
 * callback. The callbacks call UpdateNextPresentations, raise CoreManager's own events, publish
 * events on _applicationEventPublisher, or tell a transition serializer to re-send.
 * ActivePlaylistItem and ActiveLibraryPlaylist both publish LibraryPlaylistFocusedUpdated,
 * carrying the current item and playlist together. The slide-parent properties store nothing and
 * look up ActiveSlides for a given OutputDestination.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Windows.Threading;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Microsoft.Win32;
using Newtonsoft.Json;
using Pro.Common;
using Pro.Common.Background;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.HTTP;
using Pro.Common.Localization;
using Pro.Common.MessageService;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.Common.Utility;
using Pro.CoreApplication.ThemeApply;
using Pro.DO.Extensions;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.Editor;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using static Pro.SerializationInterop.RVProtoData.Stage;
using Pro.Serialization;
using CoreInterop = ProPresenterCore.ProCore.Interop;
using Settings = ProPresenter.DO.Settings;
using Pro.Common.SourceGenerator;
using Pro.CoreApplication.Document;
using Pro.Text;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.APlay;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Events;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Cues.PCO;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Media;
using ProPresenter.DO.Messages;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Settings.GeneralSettings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.SongSelect;
using ProPresenter.DO.Timer;
using ProPresenter.Controller.NetworkAPI;
using ProPresenter.Controller.NetworkAPI.Transmit;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenterCore.ProCore.Interop.Triggering.Transfers;
using static Pro.SerializationInterop.RVProtoData.Stage.Types;
using ProPresenter.DO.ClearGroups;
using ProPresenter.Controller.Monitors;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Triggering.Types;
using Message = ProPresenter.DO.Messages.Message;
using Timer = Pro.SerializationInterop.RVProtoData.Timer;
using ControlTransport = Pro.SerializationInterop.RVProtoData.ControlTransport;
using ProtoAction = Pro.SerializationInterop.RVProtoData.Action;
using TriggerOptions = Pro.SerializationInterop.RVProtoData.TriggerOptions;
using ClearGroup = ProPresenter.DO.ClearGroups.ClearGroup;
using TriggerSource = ProPresenter.Controller.TriggerSource;

namespace ProPresenter.Controller;

/// <summary>
/// What is live and selected: the active playlists, library, groups, the transitions each layer
/// uses, and the parents of the slides live on each destination.
/// </summary>
public partial class CoreManager
{
    /// <summary>
    /// Backing field for ActivePlaylistItem. Write through the property, because a direct
    /// assignment skips UpdateNextPresentations, the ActivePlaylistItemChanged event and the
    /// published focus update.
    /// </summary>
    private ProPresenterCue? _activePlaylistItem;
    /// <summary>
    /// The ActivePlaylistItem callback reads this field when it publishes, so the item event
    /// carries whatever library playlist is current at that moment.
    /// </summary>
    private Playlist<ProPresenterCue>? _activeLibraryPlaylist;
    private VisualPlaylist? _activeVisualPlaylist;
    private AudioPlaylist? _activeAudioPlaylist;
    private ILibrary? _activeLibrary;
    private MacroGroup? _activeMacroGroup;
    private IPropGroup? _activePropGroup;
    /// <summary>
    /// One transition per layer; each setter below pairs its field with the serializer for the same
    /// layer.
    /// </summary>
    private TransitionParameters? _audioTransition;
    private TransitionParameters? _backgroundTransition;
    private TransitionParameters? _bibleTransition;
    private TransitionParameters? _propsTransition;
    private TransitionParameters? _messagesTransition;
    private TransitionParameters? _foregroundTransition;

    /// <summary>
    /// These are get-only auto properties, so they can only be assigned in a CoreManager
    /// constructor or property initializer.
    /// </summary>
    public IPCOConsumer? PCOConsumer { get; }
    public IMultiTracksConsumer? MultiTracksConsumer { get; }
    public ISongSelectConsumer? SongSelectConsumer { get; }

    /// <summary>
    /// Like StageEnable: the setter writes the setting before it publishes the change.
    /// </summary>
    public bool AudienceEnable
    {
        get => _audienceScreensVisible;
        // The setter is private, so only CoreManager itself can change this value.
        private set => SetValue(nameof(AudienceEnable), ref _audienceScreensVisible, value, (_, n) =>
        {
            ProPresenter.DO.Settings.General.Settings.AudienceScreensEnabled = n;
            // Because the setting is written first, a handler of ToggleAudienceScreensUpdated that
            // reads AudienceScreensEnabled already sees the new value.
            _applicationEventPublisher.Publish(new ToggleAudienceScreensUpdated(n));
        });
    }

    /// <summary>
    /// With no Destination set, it falls back to Presentation. The as cast returns null when the
    /// active document on that destination is not a ProPresenterCue.
    /// </summary>
    public ProPresenterCue? ActiveSlideParent => ActiveSlides.GetActiveDocument(Destination ?? OutputDestination.Presentation) as ProPresenterCue;

    public ProPresenterCue? ActivePresentationParent => ActiveSlides.GetActiveDocument(OutputDestination.Presentation) as ProPresenterCue;

    /// <summary>
    /// Same lookup as ActiveSlideParent, but always against the Announcement destination, whatever
    /// Destination holds.
    /// </summary>
    public ProPresenterCue? ActiveAnnouncementParent => ActiveSlides.GetActiveDocument(OutputDestination.Announcement) as ProPresenterCue;

    /// <summary>
    /// Exposes the field only through the change-notifying INotifyEnumerableChanged&lt;IPropCue&gt;
    /// interface.
    /// </summary>
    public INotifyEnumerableChanged<IPropCue> ActiveProps => _activePropsImmutable;

    public ProPresenterCue? ActivePlaylistItem
    {
        get => _activePlaylistItem;
        set => SetValue(nameof(ActivePlaylistItem), ref _activePlaylistItem, value, (o, n) =>
        {
            // UpdateNextPresentations runs first, so ActivePlaylistItemChanged handlers and the
            // published event see next presentations already recomputed for the new item.
            UpdateNextPresentations();
            ActivePlaylistItemChanged?.Invoke(o, n);
            // Pairs the new item with the current library playlist; the ActiveLibraryPlaylist
            // setter publishes the same event type with the roles swapped.
            _applicationEventPublisher.Publish(new LibraryPlaylistFocusedUpdated(n, _activeLibraryPlaylist));
        });
    }

    /// <summary>
    /// Re-runs the setter's side effects without changing the value. The event gets the same item
    /// as both old and new, and, unlike the setter, it publishes no LibraryPlaylistFocusedUpdated.
    /// </summary>
    public void RefreshActivePlaylistItem()
    {
        UpdateNextPresentations();
        // Raised directly so that listeners re-read ActivePlaylistItem even though the reference
        // has not changed.
        OnPropertyChanged(nameof(ActivePlaylistItem));
        ActivePlaylistItemChanged?.Invoke(_activePlaylistItem, _activePlaylistItem);
    }

    public Playlist<ProPresenterCue>? ActiveLibraryPlaylist
    {
        get => _activeLibraryPlaylist;
        set => SetValue(nameof(ActiveLibraryPlaylist), ref _activeLibraryPlaylist, value, (o, n) =>
        {
            UpdateNextPresentations();
            ActivePlaylistChanged?.Invoke(o, n);
            _applicationEventPublisher.Publish(new LibraryPlaylistFocusedUpdated(_activePlaylistItem, n));
        });
    }

    public VisualPlaylist? ActiveVisualPlaylist
    {
        get => _activeVisualPlaylist;
        set => SetValue(nameof(ActiveVisualPlaylist), ref _activeVisualPlaylist, value, OnActiveVisualPlaylistChanged);
    }

    public AudioPlaylist? ActiveAudioPlaylist
    {
        get => _activeAudioPlaylist;
        set => SetValue(nameof(ActiveAudioPlaylist), ref _activeAudioPlaylist, value, (_, n) =>
        {
            // Only the new playlist is passed on, so ActiveAudioPlaylistChanged handlers get no
            // old value, unlike ActivePlaylistChanged.
            ActiveAudioPlaylistChanged?.Invoke(n);
            _applicationEventPublisher.Publish(new AudioPlaylistFocusedUpdated(n));
        });
    }

    public ILibrary? ActiveLibrary
    {
        get => _activeLibrary;
        // This only raises ActiveLibraryChanged: no application event is published and next
        // presentations are not recomputed.
        set => SetValue(nameof(ActiveLibrary), ref _activeLibrary, value, (o, n) => ActiveLibraryChanged?.Invoke(o, n));
    }

    public MacroGroup? ActiveMacroGroup
    {
        get => _activeMacroGroup;
        // No callback is passed, so a change runs nothing beyond what SetValue itself does;
        // ActivePropGroup works the same way.
        set => SetValue(nameof(ActiveMacroGroup), ref _activeMacroGroup, value);
    }

    public IPropGroup? ActivePropGroup
    {
        get => _activePropGroup;
        set => SetValue(nameof(ActivePropGroup), ref _activePropGroup, value);
    }

    /// <summary>
    /// Each transition's serializer re-sends that kind to the engine when it is replaced.
    /// </summary>
    public TransitionParameters? AudioTransition
    {
        get => _audioTransition;
        // Because of the null-conditional call, while the serializer field is null the new
        // transition is stored but nothing is re-sent.
        set => SetValue(nameof(AudioTransition), ref _audioTransition, value, (_, _) => _audioTxSerializer?.SourceUpdated());
    }

    public TransitionParameters? BackgroundTransition
    {
        get => _backgroundTransition;
        set => SetValue(nameof(BackgroundTransition), ref _backgroundTransition, value, (_, _) => _backgroundTxSerializer?.SourceUpdated());
    }

    public TransitionParameters? BibleTransition
    {
        get => _bibleTransition;
        set => SetValue(nameof(BibleTransition), ref _bibleTransition, value, (_, _) => _bibleTxSerializer?.SourceUpdated());
    }

    public TransitionParameters? PropsTransition
    {
        get => _propsTransition;
        set => SetValue(nameof(PropsTransition), ref _propsTransition, value, (_, _) => _propsTxSerializer?.SourceUpdated());
    }

    public TransitionParameters? MessagesTransition
    {
        get => _messagesTransition;
        set => SetValue(nameof(MessagesTransition), ref _messagesTransition, value, (_, _) => _messagesTxSerializer?.SourceUpdated());
    }

    public TransitionParameters? ForegroundTransition
    {
        get => _foregroundTransition;
        set => SetValue(nameof(ForegroundTransition), ref _foregroundTransition, value, (_, _) => _foregroundTxSerializer?.SourceUpdated());
    }

    /// <summary>
    /// An out-of-range index is ignored and leaves the group unchanged: with three groups, indexes
    /// 0 to 2 select a group, while -1 or 3 do nothing.
    /// </summary>
    public void ChangeActiveMacroGroup(int index)
    {
        if (index >= 0 && index < DataVault.MacroGroups.Count)
            ActiveMacroGroup = DataVault.MacroGroups[index];
    }

    /// <summary>
    /// Same bounds check, made against DataVault.PropGroupCollection; for example, an empty
    /// collection rejects every index, including 0.
    /// </summary>
    public void ChangeActivePropGroup(int index)
    {
        if (index >= 0 && index < DataVault.PropGroupCollection.Count)
            ActivePropGroup = DataVault.PropGroupCollection[index];
    }
}
