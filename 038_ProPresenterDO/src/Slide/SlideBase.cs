/*
 * Abstract base for slides: it holds the background color, the notes document, the selected
 * transition and the undo stack, and raises VisualInvalidated and DataModified when these change.
 * User-facing setters record undo entries, while deserialization and cloning write fields directly
 * or through paths that skip some undo bookkeeping. Serialize and Deserialize convert to and from
 * the protobuf PresentationSlide and call virtual hooks for elements, build order, guidelines and
 * chord charts, which subclasses override. Each constructed slide is added to a weak table, so
 * InvalidateAllVisuals can redraw every slide that is still alive.
 */
namespace ProPresenter.DO.Slide;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Pro.DO.Application;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using static ProPresenter.DO.Settings.Advanced;
using Pro.DO.Storage;
using Pro.DO.Transitions;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using static Pro.SerializationInterop.RVProtoData.Graphics.Types;
using Pro.Text;
using TransitionHelper = Transitions.TransitionHelper;
using Color = System.Windows.Media.Color;
using Colors = System.Windows.Media.Colors;
using System.Diagnostics.CodeAnalysis;
using Pro.Entity;

public abstract class SlideBase : LinkedNotifyPropertyChangedBase, IRenderEquatable<SlideBase>, ICloneable<SlideBase>, ISizeableTarget
{
    /// <summary>
    /// Private protected so that subclasses can set it directly, which bypasses change notification
    /// and undo.
    /// </summary>
    private protected bool _useBackgroundColor;
    private Color _backgroundColor = Colors.Black;
    private UndoStack? _undoStack;
    private TransitionParameters? _selectedTransition;
    private TextDocument? _note;
    /// <summary>
    /// This is the delegate the constructor registers with the settings. It points at
    /// InvalidateVisual.
    /// </summary>
    public readonly Action _ignoreBackgroundColorsChangedAction;

    /// <summary>
    /// The keys are held weakly, so being in this table does not keep a slide alive. The values are
    /// unused, and each slide is added once, in its constructor.
    /// </summary>
    private static readonly ConditionalWeakTable<SlideBase, object> LiveSlides = new();

    public abstract SlideType Type { get; }

    public abstract int ManualBuildCount { get; }

    public Guid ID { get; protected set; } = Guid.NewGuid();

    /// <summary>Gives the slide a new ID, so a copy stands apart from the slide it was cloned from.</summary>
    public void ResetID() => ID = Guid.NewGuid();

    /// <summary>Gives the slide the given ID, e.g. the key it is pooled under.</summary>
    public void ResetID(Guid id) => ID = id;

    /// <summary>
    /// An empty notes document is set up before anything else, so Note is non-null after
    /// construction until it is replaced.
    /// </summary>
    protected SlideBase(ITransitionDescriptionCollection transitionDescriptions)
    {
        TransitionDescriptions = transitionDescriptions;
        SetupNotes(new TextDocument());
        _ignoreBackgroundColorsChangedAction = InvalidateVisual;
        Settings.RegisterIgnoreBackgroundColorsChangedAction(_ignoreBackgroundColorsChangedAction);
        LiveSlides.Add(this, null!);
    }

    /// <summary>
    /// Only slides built through this constructor have a factory. Deserialize checks for it before
    /// reading notes.
    /// </summary>
    protected SlideBase(ITextDocumentFactory textDocumentFactory, ITransitionDescriptionCollection transitionDescriptions)
        : this(transitionDescriptions)
    {
        TextDocumentFactory = textDocumentFactory;
    }

    public abstract Vector2<double> Size { get; }

    public abstract void ChangeSize(Vector2<double> size);

    /// <summary>
    /// Compares only background color, its use flag and size; ID, notes and transition do not
    /// affect render equality, and subclasses extend this.
    /// </summary>
    public virtual bool RenderEquals([NotNullWhen(true)] SlideBase? other)
    {
        return other is not null &&
               _backgroundColor == other._backgroundColor &&
               _useBackgroundColor == other.UseBackgroundColor &&
               Size == other.Size;
    }

    /// <summary>
    /// Hashes the same three values that RenderEquals compares, so slides that render equal get
    /// equal hashes.
    /// </summary>
    public virtual int GetRenderHashCode()
    {
        return RenderHashCodeHelper.GenerateHashCode(
            _backgroundColor,
            _useBackgroundColor,
            Size);
    }

    /// <summary>
    /// The user-visible method for cloning a slide.
    /// </summary>
    /// <returns>A clone of this slide.</returns>
    public SlideBase Clone()
    {
        return Clone(false);
    }

    /// <summary>
    /// Clone the slide.
    /// </summary>
    /// <returns>A clone of this slide.</returns>
    public abstract SlideBase Clone(bool userInitiated);

    public virtual IEnumerable<string> GetAllText()
    {
        return Array.Empty<string>();
    }

    /// <summary>
    /// Colors are copied into the fields, so the target gets no notifications and no undo entries.
    /// The note is cloned and assigned through its setter, which hooks NotesChanged. The transition
    /// becomes an owned copy. ID is not copied, so the copy keeps its own.
    /// </summary>
    protected void CopyProperties(SlideBase slide)
    {
        slide.Note = Note?.Clone();
        slide._backgroundColor = _backgroundColor;
        slide._useBackgroundColor = _useBackgroundColor;
        slide.SelectedTransition = TransitionHelper.ToOwnedCopy(_selectedTransition);
    }

    /// <summary>
    /// The color is applied first, then one undo entry is committed whose closures capture both
    /// colors.
    /// </summary>
    public void ChangeSlideBackgroundColor(Color originalColor, Color newColor)
    {
        BackgroundColor = newColor;

        UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChangeSlideColor),
            () => BackgroundColor = originalColor,
            () => BackgroundColor = newColor);
    }

    /// <summary>
    /// Lets live previews set BackgroundColor without undo and then commit a single step. Example:
    /// the color starts Black, a preview sets it to Red, and CompleteColorChange(Black) records
    /// Black to Red as one undo action.
    /// </summary>
    public void CompleteColorChange(Color originalColor)
    {
        ChangeSlideBackgroundColor(originalColor, BackgroundColor);
    }

    public bool UseBackgroundColor
    {
        get => _useBackgroundColor;
        // The change callback passes isReversible true, so user toggles are recorded on the undo
        // stack when one is set.
        set => SetValue(nameof(UseBackgroundColor), ref _useBackgroundColor, value, (oldValue, newValue) => OnUseBackgroundColorChanged(oldValue, newValue, true));
    }

    /// <summary>
    /// With isReversible false, the change is applied with no undo entry, but the visual is still
    /// invalidated and DataModified is still raised.
    /// </summary>
    protected void OnUseBackgroundColorChanged(bool oldValue, bool newValue, bool isReversible)
    {
        if (isReversible)
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.UseSlideColor),
                this, nameof(UseBackgroundColor), oldValue, newValue);
        }

        InvalidateVisual();
        OnDataModified();
    }

    public Color BackgroundColor
    {
        get => _backgroundColor;
        // Commits no undo entry by itself; undoable color changes go through
        // ChangeSlideBackgroundColor.
        set => SetValue(nameof(BackgroundColor), ref _backgroundColor, value, (_, _) =>
        {
            InvalidateVisual();
            OnDataModified();
        });
    }

    public TextDocument? Note
    {
        get => _note;
        // Moves the DocumentChanged handler from the old document to the new one, so that only the
        // current note marks the slide modified.
        private set => SetValue(nameof(Note), ref _note, value, (oldValue, newValue) =>
        {
            if (oldValue != null)
            {
                oldValue.DocumentChanged -= NotesChanged;
            }

            if (newValue != null)
            {
                newValue.DocumentChanged += NotesChanged;
            }
        });
    }

    public TransitionParameters? SelectedTransition
    {
        get => _selectedTransition;
        set => SetSelectedTransition(value);
    }

    protected internal ITransitionDescriptionCollection TransitionDescriptions { get; }

    protected internal Func<Color>? BacklightSampler { get; set; }

    public virtual TextDocument? Text => null;

    public virtual TextDocument? DisplayText => null;

    public UndoStack? UndoStack
    {
        get => _undoStack;
        // Passes the stack on to the note so that note edits share the slide's undo history, then
        // lets subclasses react.
        set
        {
            if (Note != null)
            {
                Note.UndoStack = value;
            }

            _undoStack = value;

            OnUndoStackChanged(value);
        }
    }

    protected ITextDocumentFactory? TextDocumentFactory { get; }

    public event Action? VisualInvalidated;

    public event Action<SlideBase>? DataModified;

    internal void BindInboundTransition(ITransition entityTransition, IEntityFactory entityFactory)
    {
        // The setter callback writes the field through SetValue directly rather than through
        // SetSelectedTransition, so applying an inbound transition commits no undo entry.
        TransitionHelper.ApplyInboundTransition(
            entityTransition,
            entityFactory,
            TransitionDescriptions,
            () => SelectedTransition,
            transition => SetValue(nameof(SelectedTransition), ref _selectedTransition, transition, OnDataModified, null, true),
            OnDataModified);
    }

    protected internal void InvalidateVisual()
    {
        VisualInvalidated?.Invoke();
    }

    public static void InvalidateAllVisuals()
    {
        // Enumerates only slides that have not been collected, invalidating each one.
        foreach (var (slideBase, _) in LiveSlides)
        {
            slideBase.InvalidateVisual();
        }
    }

    protected void OnDataModified()
    {
        DataModified?.Invoke(this);
    }

    private void NotesChanged(TextDocument document)
    {
        InvalidateVisual();
        OnDataModified();
    }

    protected virtual void OnUndoStackChanged(UndoStack? value)
    { }

    /// <summary>
    /// Deserialize the slide from its serialized <see cref="PresentationSlide"/>.
    /// </summary>
    /// <param name="slide">The protobuf slide specification to be deserialized.</param>
    /// <param name="applicationData">The application data.</param>
    public void Deserialize(PresentationSlide slide, ApplicationData applicationData)
    {
        // Runs before the null check on slide, so a slide without a factory fails even on null
        // input.
        TextDocumentFactory.ThrowWhenNull(nameof(TextDocumentFactory));

        if (slide is null)
        {
            return;
        }

        // Notes are replaced only when the message carries them; otherwise the current note stays.
        if (slide.Notes != null)
        {
            var text = new Text
            {
                RtfData = slide.Notes.RtfData,
                Attributes = slide.Notes.Attributes
            };
            SetupNotes(TextDocumentFactory?.Create(text, applicationData));
        }

        // Order of steps: notes, chord chart, template guidelines, the base slide (ID, color,
        // size, elements, build order, guidelines), and finally the transition.
        DeserializeChordChart(new RelativePath(slide.ChordChart));
        DeserializeTemplateGuidelines(slide.TemplateGuidelines);
        DeserializeSlide(slide.BaseSlide, applicationData);
        // Assigning through the property commits an undo entry when an undo stack is set.
        SelectedTransition = slide.Transition != null ? TransitionHelper.ToTransition(slide.Transition, TransitionDescriptions) : null;
    }

    public void ReplaceNote(TextDocument note)
    {
        SetupNotes(note);
    }

    private void SetSelectedTransition(TransitionParameters? transition)
    {
        SetValue(nameof(SelectedTransition), ref _selectedTransition, transition, (oldValue, newValue) =>
        {
            UndoStack?.Commit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.ChangeSlideTransition),
                this, nameof(SelectedTransition), oldValue, newValue);
            OnDataModified();
        });
    }

    private void SetupNotes(TextDocument? note)
    {
        Note = note;

        // The first paragraph of every note set up here is forced to left alignment.
        var firstParagraphSettings = Note?.First().Settings;
        if (firstParagraphSettings != null)
        {
            firstParagraphSettings.Alignment = ParagraphAlignment.Left;
        }

        // Uses the field, so a note set before an undo stack exists is given one later by the
        // UndoStack setter.
        if (Note != null && _undoStack != null)
        {
            Note.UndoStack = _undoStack;
        }
    }

    public PresentationSlide? Serialize()
    {
        // A Notes message is always written; a slide without a note gets empty RTF bytes and fresh
        // attributes, so Notes is never left unset.
        var note = Note is null ? null : Pro.Serialization.Utility.ProtoExtensions.ToProtoText(Note);

        var protoSlide = new PresentationSlide
        {
            BaseSlide = SerializeSlide(),
            ChordChart = SerializeChordChart()?.Serialize(),
            Notes = new()
            {
                RtfData = note?.RtfData ?? Pro.Serialization.Utility.ProtoHelper.ToByteString(Array.Empty<byte>()),
                Attributes = note?.Attributes ?? new()
            },
            Transition = SelectedTransition?.Serialize(),
        };
        // Added after construction because protobuf repeated fields have no setter.
        protoSlide.TemplateGuidelines.AddRange(SerializeTemplateGuidelines());
        return protoSlide;
    }

    /// <summary>
    /// Get the slide data contained in the element of the serialized <see cref="PresentationSlide"/>.
    /// </summary>
    /// <returns>The protobuf slide specification.</returns>
    public Slide SerializeSlide()
    {
        var slide = new Slide
        {
            Uuid = ID.ToUUID(),
            BackgroundColor = BackgroundColor.ToProtoColor(),
            DrawsBackgroundColor = UseBackgroundColor,
            Size = Size.ToProtoSize()
        };

        slide.Elements.AddRange(SerializeElements());
        slide.ElementBuildOrder.AddRange(SerializeBuildOrder().Select(i => i.ToUUID()));
        slide.Guidelines.AddRange(SerializeGuidelines());
        return slide;
    }

    /// <summary>
    /// Deserialize component elements of the specification for a serialized slide.
    /// </summary>
    /// <param name="slide">The protobuf slide specification to be deserialized.</param>
    /// <param name="applicationData">The application data.</param>
    /// <param name="newID">An optional identifier used instead of the serialized one.</param>
    public void DeserializeSlide(Slide? slide, ApplicationData applicationData, Guid? newID = null)
    {
        // Example: with newID given, that ID wins. Without it, the serialized Uuid is used if
        // present; otherwise ID is left unchanged. ID is set before the null check, so a null
        // slide with newID still changes the ID.
        if (newID is null)
        {
            if (slide?.Uuid != null)
            {
                ID = slide.Uuid.ToGuid();
            }
        }
        else
        {
            ID = newID.Value;
        }

        if (slide is null)
        {
            return;
        }

        if (slide.BackgroundColor != null)
        {
            // A missing color leaves the current one. UseBackgroundColor below goes through its
            // setter, which can commit an undo entry.
            BackgroundColor = slide.BackgroundColor.ToColor();
        }

        UseBackgroundColor = slide.DrawsBackgroundColor;
        ChangeSize(slide.Size.ToVector());
        DeserializeElements(slide.Elements, applicationData);
        DeserializeBuildOrder(slide.ElementBuildOrder.Select(i => i.ToGuid()));
        DeserializeGuidelines(slide.Guidelines);
    }

    /// <summary>
    /// The default hooks below write nothing and read nothing; subclasses override the ones their
    /// content needs.
    /// </summary>
    protected virtual RelativePath SerializeChordChart()
    {
        return RelativePath.Empty();
    }

    protected virtual IEnumerable<Slide.Types.Element> SerializeElements()
    {
        return Array.Empty<Slide.Types.Element>();
    }

    protected virtual IEnumerable<Guid> SerializeBuildOrder()
    {
        return Array.Empty<Guid>();
    }

    protected virtual IEnumerable<AlignmentGuide> SerializeGuidelines()
    {
        return Array.Empty<AlignmentGuide>();
    }

    protected virtual IEnumerable<AlignmentGuide> SerializeTemplateGuidelines()
    {
        return Array.Empty<AlignmentGuide>();
    }

    protected virtual void DeserializeChordChart(RelativePath path)
    { }

    protected virtual void DeserializeElements(IEnumerable<Slide.Types.Element> elements, ApplicationData applicationData)
    { }

    protected virtual void DeserializeBuildOrder(IEnumerable<Guid> buildOrder)
    { }

    protected virtual void DeserializeGuidelines(IEnumerable<AlignmentGuide> guidelines)
    { }

    protected virtual void DeserializeTemplateGuidelines(IEnumerable<AlignmentGuide> templateGuidelines)
    { }
}
