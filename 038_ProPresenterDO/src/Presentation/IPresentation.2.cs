using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

using Pro.Common.Dispatcher;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.DO.Label;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Triggering;

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Chords;
using ProPresenter.DO.CloudOnboarding.Model;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Hotkey;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// A visual presentation (PowerPoint, Key Notes, Word, Text, HTML files, RALVAVIA, Pro presentation, and Pro bible stage)
/// </summary>
public interface IPresentation
: ICloneable<IPresentation>,
    ISizeableTarget,
    INotifyPropertyChanged,
    ICutPasteCollection<SlidesCopyData>
{
    /// <summary>
    /// Gets the ID of this presentation.
    /// </summary>
    Guid ID { get; }

    /// <summary>
    /// Type-specific extension. PresentationType and CopyIdentifier are exposed here as well as on
    /// the extension itself.
    /// </summary>
    IPresentationExtension Extension { get; }

    /// <summary>
    /// Experience type: standard, bible or MultiTracks.
    /// </summary>
    PresentationType PresentationType { get; }

    /// <summary>
    /// Arrangement used when none has been picked.
    /// </summary>
    Arrangement DefaultArrangement { get; }

    /// <summary>
    /// Arrangement whose cue order is currently played.
    /// </summary>
    IArrangement ActiveArrangement { get; set; }

    /// <summary>
    /// Name of the active arrangement; kept so that an arrangement can be chosen by name.
    /// </summary>
    string ActiveArrangementName { get; set; }

    /// <summary>
    /// Source key of values in layers containing lyrics (bottom layer only is affected by key transposition).
    /// </summary>
    Key? BaseKey { get; set; }

    /// <summary>
    /// Dest key of values in layers containing lyrics (bottom layer only is affected by key transposition).
    /// </summary>
    Key? TargetKey { get; set; }

    /// <summary>
    /// Returns true if this presentation supports chords (bottom layer).
    /// </summary>
    [MemberNotNullWhen(true, nameof(BaseKey), nameof(TargetKey))]
    bool SupportsChords { get; }

    /// <summary>
    /// A collection of pre-defined arrangements for this presentation.
    /// </summary>
    ArrangementCollection Arrangements { get; }

    /// <summary>
    /// Library of named cue groups for this presentation.
    /// </summary>
    CueGroupCollection ArrangementGroups { get; }

    /// <summary>
    /// Gets or sets the transition's parameters.
    /// </summary>
    TransitionParameters? SelectedTransition { get; set; }

    /// <summary>
    /// Output that this presentation renders to.
    /// </summary>
    OutputDestination Destination { get; set; }

    /// <summary>
    /// Gets this presentation's custom RALVAVIA information, or a default one if not set.
    /// </summary>
    RALVAVIAData RALVAVIAInfo { get; }

    /// <summary>
    /// Display name. Setting it is expected to raise NameChanging before the change and NameChanged
    /// after it.
    /// </summary>
    string Name { get; set; }

    /// <summary>
    /// Source file relative to the library. It is null when the presentation has not been saved.
    /// </summary>
    RelativePath? SourceFile { get; set; }

    /// <summary>
    /// Document dimensions
    /// </summary>
    Vector2<double> Size { get; }

    /// <summary>
    /// Free-form notes on the presentation.
    /// </summary>
    string Notes { get; set; }

    /// <summary>
    /// Text content of the slides, for example for searching.
    /// </summary>
    IEnumerable<string> Content { get; }

    /// <summary>
    /// When the presentation was last shown. It is null if it has never been shown.
    /// </summary>
    DateTime? LastUsed { get; set; }

    /// <summary>
    /// Whether BackgroundColor is drawn behind the slides. When it is false the color is kept but
    /// not used.
    /// </summary>
    bool UseBackgroundColor { get; set; }

    /// <summary>
    /// Background color, used only when UseBackgroundColor is true.
    /// </summary>
    Color BackgroundColor { get; set; }

    /// <summary>
    /// Timeline that controls the execution of actions labelled to slides.
    /// </summary>
    Timeline PresentationTimeline { get; }

    /// <summary>
    /// Total duration of the slide show cycle.
    /// </summary>
    double SlideShowDuration { get; set; }

    /// <summary>
    /// Indicates whether the slide show cycle ignores manual trigger operations.
    /// </summary>
    bool SlideShowEnabled { get; set; }

    /// <summary>
    /// Undo and redo stack for edits to this presentation.
    /// </summary>
    UndoStack UndoStack { get; }

    /// <summary>
    /// Decides whether slides copied from another presentation may be pasted into this one.
    /// </summary>
    ICopyPresentationIdentifier CopyIdentifier { get; }

    /// <summary>
    /// Emits this presentation after font replacements have been applied, following
    /// NotifyFontReplacementsApplied.
    /// </summary>
    IObservable<IPresentation> FontReplacementsApplied { get; }

    /// <summary>
    /// Adds a timer to each target slide that advances to the next slide after the given time. When
    /// loopToBeginning is true, the last slide goes back to the first one.
    /// </summary>
    void AddGoToNextTimer(IEnumerable<SlideCue> targetSlideCues, TimeSlice time, bool loopToBeginning);

    /// <summary>
    /// Copy that keeps the same ID. Use CloneWithID when the copy needs a new identity.
    /// </summary>
    new IPresentation Clone();

    /// <summary>
    /// Collection of all resources used in this presentation
    /// </summary>
    IEnumerable<string> GetAllMediaFilePaths();

    /// <summary>
    /// Clones this presentation under a new identity, so the copy can live beside the original.
    /// </summary>
    IPresentation CloneWithID();

    /// <summary>
    /// Adds or clones an action to selected slide or slide playlist or deep copies from one action to the other
    /// </summary>
    /// <param name="targetSlideCues">The cue to attach the action to</param>
    /// <param name="action">The action to attach to the playlist item</param>
    /// <param name="cloneAction">Whether or not to clone the passed action. Ignored if the slide item already has an action attached</param>
    /// <param name="selectedSlide">the selected arranged cue, required if cue is in the main app and arrangement has been created</param>
    IAction AddSlideAction(IEnumerable<SlideCue> targetSlideCues, IAction action, bool cloneAction, ArrangedCue? selectedSlide = null);

    /// <summary>
    /// Assign a slide label to the specified cue
    /// </summary>
    /// <param name="label">Label to assign</param>
    /// <param name="cues">Cues to assign label to</param>
    void AssignSlideLabel(ActionLabel label, IEnumerable<SlideCue> cues);

    /// <summary>
    /// Sets the given color on each of the given slide cues.
    /// </summary>
    void AssignSlideColor(Color color, IEnumerable<SlideCue> cues);

    /// <summary>
    /// Assign group label to the specified arranged cues
    /// </summary>
    /// <param name="label">Label to assign</param>
    /// <param name="cues">Cues to assign label to</param>
    void AssignGroupLabel(GroupLabel label, IEnumerable<ArrangedCue> cues);

    /// <summary>
    /// Sets the given color on the groups of the given arranged cues.
    /// </summary>
    void AssignGroupColor(Color color, IEnumerable<ArrangedCue> cues);

    /// <summary>
    /// Ungroup cues
    /// </summary>
    /// <param name="cues">cues to ungroup where present</param>
    void UngroupCues(IEnumerable<ArrangedCue> cues);

    /// <summary>
    /// Resets all actions to return to their initial state
    /// </summary>
    void ResetCueClick();

    /// <summary>
    /// Increases the current cue clicked level (CueClicked trigger)
    /// </summary>
    /// <param name="clickedCue">Cue clicked</param>
    void IncreaseCueClick(ArrangedCue clickedCue);

    /// <summary>
    /// Enables or disables the given arranged cues for triggering.
    /// </summary>
    void ToggleCues(IEnumerable<ArrangedCue> cues, bool isEnabled);

    /// <summary>
    /// Binds a hotkey to a slide cue so that the slide can be triggered from the keyboard.
    /// </summary>
    void AssignHotkey(SlideCue cue, SlideHotkey hotkey);

    /// <summary>
    /// Moves cues to target cue
    /// </summary>
    /// <param name="cues">Cues to drop</param>
    /// <param name="targetCue">Target cue</param>
    /// <param name="droppedBefore">Drop before target</param>
    /// <param name="insertNewGroup">Whether a new group should be created where the target is</param>
    /// <param name="targetGroup">The target group to drop within</param>
    void CuesDroppedInto(IEnumerable<SlideCue> cues, SlideCue targetCue, bool droppedBefore, bool insertNewGroup, CueGroup? targetGroup);

    /// <summary>
    /// Moves cues to target cue
    /// </summary>
    /// <param name="cues">Cues to drop</param>
    /// <param name="targetCue">Target cue</param>
    /// <param name="droppedBefore">Drop before target</param>
    /// <param name="insertNewGroup">Whether a new group should be created where the target is</param>
    /// <param name="targetGroup">The target group to drop within</param>
    /// <param name="copy">Whether the cues should be copied instead of moved</param>
    void MoveCuesTo(IEnumerable<SlideCue> cues, SlideCue targetCue, bool droppedBefore, bool insertNewGroup, CueGroup? targetGroup, bool copy, IArrangement? activeArrangement = default);

    /// <summary>
    /// Removes the copied slides from this presentation as the cut part of cut and paste.
    /// </summary>
    void CutFrom(IEnumerable<SlidesCopyData> data);
    /// <summary>
    /// Inserts the copied slides at the given slide index.
    /// </summary>
    void PasteInto(IEnumerable<SlidesCopyData> data, int index);

    /// <summary>
    /// Serializes the whole presentation, including extension data, into the protobuf form.
    /// </summary>
    Pro.SerializationInterop.RVProtoData.Presentation Serialize();

    /// <returns>Number of media elements updated</returns>
    int FixDuplicatedFillMediaIds();

    /// <summary>
    /// Gives the presentation a new ID. When notifyDataModified is true, DataModified is raised so
    /// that the change gets saved.
    /// </summary>
    void ResetID(bool notifyDataModified);

    /// <summary>
    /// Loads content from load data. The filename may be null for a presentation that has never
    /// been saved.
    /// </summary>
    void Deserialize(IPresentationLoadData data, string? filename);

    /// <summary>
    /// Replaces all content with the given protobuf presentation while keeping this instance.
    /// </summary>
    void ReplaceContent(Pro.SerializationInterop.RVProtoData.Presentation content);
    /// <summary>
    /// Raises FontReplacementsApplied for this presentation.
    /// </summary>
    void NotifyFontReplacementsApplied();

    /// <summary>
    /// Binds given <paramref name="entityDoc"/> to the this.
    /// </summary>
    /// <param name="scheduler">Scheduler to schedule changes raised by <paramref name="entityDoc"/> on.</param>
    /// <param name="factoryProvider">Factory provider that provides factories for ProPresenterDO objects.</param>
    /// <param name="actionBinderFactory">Action binder factory.</param>
    /// <param name="entityDoc">Data model to be bound to.</param>
    ObjectBinder<PresentationBase, Pro.Entity.IPresentation> Bind(
        IUiScheduler scheduler,
        IProPresenterDOFactoryProvider factoryProvider,
        IActionBinderFactory actionBinderFactory,
        Pro.Entity.IPresentation entityDoc);

    /// <summary>
    /// Raised when the document has been modified, whether through a user interface change or value change.
    /// </summary>
    event Action<IPresentation>? DataModified;

    /// <summary>
    /// Raised with the new file name when the presentation's file name changes.
    /// </summary>
    event Action<IPresentation, string>? FileNameModified;

    /// <summary>
    /// Raised before the name changes, while the old name can still be read.
    /// </summary>
    event Action<IPresentation>? NameChanging;

    /// <summary>
    /// Raised after the name has changed.
    /// </summary>
    event Action<IPresentation>? NameChanged;
}
