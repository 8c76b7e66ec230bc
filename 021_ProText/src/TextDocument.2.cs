/*
 * Holds rich text as an ordered list of paragraphs made of runs, and addresses it by one flat
 * character index in which every paragraph break takes one position. Editing methods translate
 * that index with FindParagraph and FindRun, split or merge paragraphs and runs, and wrap their
 * work in StartChange and FinishChange so that nested edits raise a single DocumentChanged at the
 * end. When a change is reported, the document-wide Attributes are rebuilt from the values that
 * all paragraphs and runs share, and the old and new Attributes are recorded on the optional
 * UndoStack. Static methods convert the document to and from IText entities. The text goes as
 * UTF-8 RTF, while entity fields and per-range custom attributes carry settings, fills, chords and
 * media ids.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Mathematics;
using Pro.Common.Strings;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.Text.Fills;
using Pro.Text.Reversibility;
using Pro.Text.Runs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Media;
using static Pro.Text.TextDocumentAttributeHelper;
using Media = System.Windows.Media;
using IText = Pro.Entity.IGraphics.Types.IText;
using IShadow = Pro.Entity.IGraphics.Types.IShadow;
using IEdgeInsets = Pro.Entity.IGraphics.Types.IEdgeInsets;
using IBackgroundEffect = Pro.Entity.IGraphics.Types.IBackgroundEffect;
using IAttributes = Pro.Entity.IGraphics.Types.IText.Types.IAttributes;
using IAttribute = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute;
using IFill = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill;
using IUnderline = Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IUnderline;
using ITypeProperties = Pro.Entity.IMedia.Types.ITypeProperties;

namespace Pro.Text;

/// <summary>
/// Paragraphs can be enumerated and indexed from outside. Most additions and removals go through
/// the private InsertParagraph and RemoveParagraph, which record undo steps, while Clear removes
/// paragraphs directly from the collection.
/// </summary>
[DebuggerDisplay("{AllText}")]
public class TextDocument : IEquatable<TextDocument>, IEnumerable<Paragraph>, ICloneable<TextDocument>
{
    private TextDocumentSettings _settings;
    private TextDocumentAttributes _attributes;
    /// <summary>
    /// Nesting depth of StartChange/FinishChange brackets. OnDocumentChanged does nothing beyond
    /// flagging the change until this is back to zero.
    /// </summary>
    private int _changeLevel;
    /// <summary>
    /// Set by any change reported inside a bracket. The outermost FinishChange uses it to decide
    /// whether to rebuild attributes and raise DocumentChanged, so a bracket with no reported
    /// change stays silent.
    /// </summary>
    private bool _hasActualChanges;
    /// <summary>
    /// Filled by GetHashCode on its first call and reused after that.
    /// </summary>
    private int? _hashCode;
    /// <summary>
    /// May be null. Every use in this class goes through a null check, so a null stack means edits
    /// are applied without undo records.
    /// </summary>
    private UndoStack? _undoStack;
    private ListSettingsCollection _listSettingsCollection;

    /// <summary>
    /// Moves the SettingsChanged subscription from the old settings object to the new one and
    /// reports a change. Unlike Attributes, it does not compare values first, so assigning an equal
    /// object still counts as a change.
    /// </summary>
    [MemberNotNull(nameof(_settings))]
    public TextDocumentSettings Settings
    {
        get => _settings;
        set
        {
            // The first assignment happens in the constructor, when there is no old object to
            // unsubscribe from.
            if (_settings is not null)
                Settings.SettingsChanged -= OnDocumentChanged;
            _settings = value;
            Settings.SettingsChanged += OnDocumentChanged;
            OnDocumentChanged();
        }
    }

    /// <summary>
    /// Skips the assignment when the new object equals the current one. Otherwise it raises
    /// AttributesChanged, moves the SettingsChanged and AppearanceChanged subscriptions and the
    /// undo stack onto the new object, and then reports a document change. OnDocumentChanged
    /// assigns this property from its undo and redo actions, so undoing restores attributes through
    /// this same path.
    /// </summary>
    [MemberNotNull(nameof(_attributes))]
    public TextDocumentAttributes Attributes
    {
        get => _attributes;
        set
        {
            if (_attributes is not null)
            {
                if (_attributes.Equals(value))
                    return;
                _attributes.SettingsChanged -= OnDocumentChanged;
                _attributes.AppearanceChanged -= OnAppearanceChanged;
            }
            _attributes = value;
            AttributesChanged?.Invoke();
            _attributes.SetUndoStack(UndoStack);
            _attributes.SettingsChanged += OnDocumentChanged;
            _attributes.AppearanceChanged += OnAppearanceChanged;
            OnDocumentChanged();
        }
    }

    /// <summary>
    /// Each add and remove is seen by the handler set up in the constructor, which hooks or unhooks
    /// paragraph events.
    /// </summary>
    private readonly ObservableCollection<Paragraph> _paragraphs = new();

    /// <summary>
    /// Swapping the collection moves the ListSettingsChanged subscription. Unlike the other
    /// settings properties, it does not report a document change itself. Assigning the same
    /// instance does nothing.
    /// </summary>
    [MemberNotNull(nameof(_listSettingsCollection))]
    public ListSettingsCollection ListSettingsCollection
    {
        get => _listSettingsCollection;
        set
        {
            if (!ReferenceEquals(_listSettingsCollection, value))
            {
                if (_listSettingsCollection is not null)
                {
                    _listSettingsCollection.ListSettingsChanged -= OnListSettingsChanged;
                }
                _listSettingsCollection = value;
                _listSettingsCollection.ListSettingsChanged += OnListSettingsChanged;
            }
        }
    }

    /// <summary>
    /// For a document holding one empty paragraph this is (0, 0).
    /// </summary>
    public Range EntireRange => new Range(0, LastCharacterIndex);

    /// <summary>
    /// Built by GetText over the whole document, so each paragraph break appears as one newline and
    /// the string length equals LastCharacterIndex.
    /// </summary>
    public string AllText => GetText(EntireRange);

    /// <summary>
    /// Builds the full text on every call. Two empty paragraphs count as having text, because the
    /// break between them yields a newline.
    /// </summary>
    public bool HasText => !string.IsNullOrEmpty(AllText);

    public int ParagraphCount => _paragraphs.Count;

    public Paragraph this[int index] => _paragraphs[index];

    /// <summary>
    /// Each paragraph takes its text length plus one position for its break, and the final break is
    /// not addressable, hence the -1. Example: paragraphs ab and c give 3 + 2 - 1 = 4. So a=0, b=1,
    /// the break is 2, c=3, and 4 is the caret position after c. With no paragraphs the value is
    /// -1.
    /// </summary>
    public int LastCharacterIndex => _paragraphs.CountMany(p => p.TextLength + 1) - 1;

    /// <summary>
    /// Setting the stack hands the same stack to the settings, the list settings, every current
    /// paragraph and the attributes. Paragraphs added later receive it in InsertParagraph(int,
    /// Paragraph).
    /// </summary>
    public UndoStack UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            Settings.UndoStack = value;
            this.ListSettingsCollection.UndoStack = value;
            _paragraphs.ForEach(p => p.UndoStack = value);
            _attributes.SetUndoStack(value);
        }
    }

    /// <summary>
    /// Gets a <see cref="bool"/> value indicating if this document is in
    /// the process of deserializing from an <see cref="IText"/> entity.
    /// </summary>
    public bool IsDeserializing { get; private set; }

    #region Events

    /// <summary>
    /// Occurs when the document changes.
    /// </summary>
    public event Action<TextDocument>? DocumentChanged;

    /// <summary>
    /// Occurs when the appearance of the document changes.
    /// </summary>
    public event Action<TextDocument>? AppearanceChanged;

    /// <summary>
    /// Raised by the Attributes setter before the new object is subscribed and before the document
    /// change is reported.
    /// </summary>
    public event Action? AttributesChanged;

    #endregion Events

    /// <summary>
    /// Initializes a new instance of the <see cref="TextDocument"/> class.
    /// </summary>
    public TextDocument() : this(insertDefaultParagraph: true)
    {
    }

    /// <summary>
    /// Shared by the public constructor and by Clone, CloneAsEmpty, Subset and SplitDocument. Those
    /// callers pass cloned settings and ask for no default paragraph, because they add paragraphs
    /// themselves.
    /// </summary>
    private TextDocument(bool insertDefaultParagraph, TextDocumentSettings? settings = null, ListSettingsCollection? listSettingsCollection = null, TextDocumentAttributes? attributes = null)
    {
        // Attributes must be assigned first. The Settings setter reports a change, and
        // OnDocumentChanged then calls into Attributes, which would fail while it is still null.
        // UndoStack is null at this point, so the default attributes start without one.
        Attributes = attributes ?? new(UndoStack);
        Settings = settings ?? new();
        this.ListSettingsCollection = listSettingsCollection ?? new();

        // Paragraphs entering the collection get their change and appearance events hooked, and
        // leaving paragraphs are unhooked. This way, edits made directly on a paragraph still
        // reach OnDocumentChanged. The collection change itself is reported as well.
        _paragraphs.CollectionChanged += (s, e) =>
        {
            e.OldItems?.OfType<Paragraph>().ForEach(p =>
            {
                p.ParagraphChanged -= OnParagraphChanged;
                p.AppearanceChanged -= OnParagraphAppearanceChanged;
            });
            e.NewItems?.OfType<Paragraph>().ForEach(p =>
            {
                p.ParagraphChanged += OnParagraphChanged;
                p.AppearanceChanged += OnParagraphAppearanceChanged;
            });
            OnDocumentChanged();
        };

        // Inserting at 0 into the empty collection takes the branch of InsertParagraphCore that
        // appends a paragraph with one empty run.
        if (insertDefaultParagraph)
            InsertParagraph(0);
    }

    /// <summary>
    /// Writes the document settings into the entity fields and the text as UTF-8 RTF, then margins,
    /// shadow, document attributes, per-run custom attributes and ChordPro. The Margins and Shadow
    /// values on the entity must already exist, while Attributes and ChordPro are created through
    /// the factory when missing. When given, previous supplies the media-fill ids to compare
    /// against; otherwise the entity's own current attributes are used.
    /// </summary>
    public static void SerializeToEntity(
        IEntityFactory entityFactory,
        TextDocument textDocument,
        IText entity,
        IText? previous = null)
    {
        entity.VerticalAlignment.Set(textDocument.Settings.Alignment.ToEntityDocumentAlignment());
        entity.Transform.Set(textDocument.Settings.Transform.ToEntityTextTransform());
        entity.TransformDelimiter.Set(textDocument.Settings.TransformDelimiter);
        entity.ScaleBehavior.Set(textDocument.Settings.ScaleMode.ToEntityScaleBehavior());
        entity.RtfData.Set(Encoding.UTF8.GetBytes(textDocument.ToRTF()));

        SerializeMargins(textDocument.Settings.Margins, entity.Margins.Value!);
        SerializeShadow(textDocument.Settings.Shadow, entity.Shadow.Value!);

        var attributes = entity.Attributes.Value;
        if (attributes is null)
        {
            attributes = entityFactory.Create<IAttributes>();
            entity.Attributes.Set(attributes);
        }
        SerializeAttributes(entityFactory, textDocument.Attributes, attributes!);
        // The persisted source may be the same object that is about to be rewritten.
        // SerializeCustomAttributes reads its media fills before clearing it.
        SerializeCustomAttributes(entityFactory, textDocument, attributes!, (previous ?? entity).Attributes.Value!);
        SerializeChordPro(entityFactory, textDocument.Settings.ChordPro, entity);
    }

    public static byte[] SerializeRtf(TextDocument textDocument) => Encoding.UTF8.GetBytes(textDocument.ToRTF());

    /// <summary>
    /// Rewrites only the custom attributes, using the same attribute object as both target and
    /// persisted source for media-id comparison.
    /// </summary>
    public static void SerializeCustomAttributesToEntity(
        IEntityFactory entityFactory,
        TextDocument textDocument,
        IText.Types.IAttributes entityAttributes) => SerializeCustomAttributes(entityFactory, textDocument, entityAttributes, entityAttributes);

    private static void SerializeMargins(Margins margins, IEdgeInsets entity)
    {
        entity.Left.Set(margins.Left);
        entity.Top.Set(margins.Top);
        entity.Right.Set(margins.Right);
        entity.Bottom.Set(margins.Bottom);
    }

    /// <summary>
    /// Document-level paragraph and run defaults go into the entity's shared attribute fields,
    /// separate from the per-range custom attributes.
    /// </summary>
    private static void SerializeAttributes(IEntityFactory entityFactory, TextDocumentAttributes attributes, IAttributes entityAtrributes)
    {
        SerializeParagraphSettingsToAttributes(entityFactory, attributes.ParagraphSettings, entityAtrributes);
        SerializeRunSettingsToAttributes(entityFactory, attributes.RunSettings, entityAtrributes);
    }

    /// <summary>
    /// Rebuilds the custom attribute list from scratch, adding one entry per run. Each entry takes
    /// the run's range from IterateAllRuns, in the same flat index space where each paragraph break
    /// takes one position.
    /// </summary>
    private static void SerializeCustomAttributes(IEntityFactory entityFactory, TextDocument textDocument, IAttributes entityAtrributes, IAttributes persistedAttributes)
    {
        // Captured before Clear, because persistedAttributes can be the very object being cleared,
        // as it is when called from SerializeCustomAttributesToEntity.
        var persistedFills = PersistedMediaFills(persistedAttributes);
        entityAtrributes.CustomAttributes.Clear();
        // Original character sizes are written only for the Up, Down and UpOrDown scale modes.
        var serializeOriginalFontSize = textDocument.Settings.ScaleMode.IsAnyOf(ScaleMode.Up, ScaleMode.Down, ScaleMode.UpOrDown);
        var mediaFills = new List<(int Index, IMedia Media)>();
        textDocument.IterateAllRuns((range, run) =>
        {
            // Each matching branch below sets Attribute again, so an entry keeps only the last one
            // that applies. The order is: original size, capitalization, fill, chord, preserve
            // fill color. A run that matches none is still added, without its range or attribute
            // being set here.
            var customAttribute = entityFactory.Create<IAttributes.Types.ICustomAttribute>();

            if (serializeOriginalFontSize)
            {
                customAttribute.Range.Set(new(range.Start, range.End));
                var originalFontSize = entityFactory.Create<IAttribute.IOriginalFontSize>();
                originalFontSize.Set(run.Settings.CharacterSize);
                customAttribute.Attribute.Set(originalFontSize);
            }
            if (run.Settings.CapitalizationType != CapitalizationType.None)
            {
                customAttribute.Range.Set(new(range.Start, range.End));
                var capitalization = entityFactory.Create<IAttribute.ICapitalization>();
                capitalization.Set(run.Settings.CapitalizationType.ToEntityCapitalizationType());
                customAttribute.Attribute.Set(capitalization);
            }
            if (IsCustomAttributeFill(run.Settings.Fill))
            {
                customAttribute.Range.Set(new(range.Start, range.End));
                // The fill writes its own attribute object into the entry's Attribute.
                run.Settings.Fill.SerializeToEntity(entityFactory, customAttribute.Attribute);
            }
            if (!string.IsNullOrWhiteSpace(run.Settings.ChordAnnotation))
            {
                customAttribute.Range.Set(new(range.Start, range.End));
                var chordAnnotation = entityFactory.Create<IAttribute.IChord>();
                chordAnnotation.Set(run.Settings.ChordAnnotation);
                customAttribute.Attribute.Set(chordAnnotation);
            }
            if (run.Settings.PreserveFillColor)
            {
                customAttribute.Range.Set(new(range.Start, range.End));
                var shouldPreserveForegroundColor = entityFactory.Create<IAttribute.IShouldPreserveForegroundColor>();
                shouldPreserveForegroundColor.Set(true);
                customAttribute.Attribute.Set(shouldPreserveForegroundColor);
            }
            // Only entries whose final attribute is a media fill with a non-empty id take part in
            // id separation. They are recorded by range start, matching how PersistedMediaFills
            // records the persisted ones.
            if (customAttribute.Attribute.Value is IAttribute.IMediaFill mf && mf.Value.Media.Value.Uuid.Value != Guid.Empty)
                mediaFills.Add((range.Start, mf.Value.Media.Value));

            entityAtrributes.CustomAttributes.Add(customAttribute);
        });

        // Sets novel guids to media duplicates.
        SeparateRepeatedMediaFillIds(mediaFills, persistedFills);
    }

    /// <summary>
    /// Lists a (range start, media id) pair for each media-fill custom attribute. A null attribute
    /// object yields an empty list. The items are copied into a list before they are walked.
    /// </summary>
    private static List<(int Index, Guid MediaUuid)> PersistedMediaFills(IAttributes? entityAtrributes)
    {
        List<(int Index, Guid MediaUuid)> persistedMediaFills = new();
        if (entityAtrributes is null)
            return persistedMediaFills;
        foreach (var customAttribute in entityAtrributes.CustomAttributes.Items.ToList())
            if (customAttribute.Attribute.Value is IAttribute.IMediaFill mf)
                persistedMediaFills.Add((customAttribute.Range.Value.Start, mf.Value.Media.Value.Uuid.Value));
        return persistedMediaFills;
    }

    private static void SeparateRepeatedMediaFillIds(
        List<(int Index, IMedia Media)> mediaFills,
        List<(int Index, Guid MediaUuid)> persistedMediaFills)
    {
        // SeparateRepeats receives the current ids in run order plus the persisted pairs, and this
        // loop reads its result as one id per current fill in that same order. Only ids that
        // differ are written back, changing the media entities in place.
        var separatedMediaFillIds = TextMediaFillIds.SeparateRepeats(mediaFills.Select(fill => (fill.Index, fill.Media.Uuid.Value)).ToList(), persistedMediaFills);
        for(var index = 0; index < mediaFills.Count; ++index)
        {
            if (separatedMediaFillIds[index] != mediaFills[index].Media.Uuid.Value)
            {
                mediaFills[index].Media.Uuid.Set(separatedMediaFillIds[index]);
            }
        }
    }

    /// <summary>
    /// Creates the paragraph style object on demand before copying the defaults into it.
    /// LineHeightMultiple carries LineSpacing only in Multiple spacing mode and is 1 otherwise.
    /// </summary>
    private static void SerializeParagraphSettingsToAttributes(IEntityFactory entityFactory, ParagraphSettings paragraphSettings, IAttributes entityAtrributes)
    {
        var paragraphStyle = entityAtrributes.ParagraphStyle.Value;
        if (paragraphStyle is null)
        {
            paragraphStyle = entityFactory.Create<IAttributes.Types.IParagraph>();
            entityAtrributes.ParagraphStyle.Set(paragraphStyle);
        }
        paragraphStyle.Alignment.Set(paragraphSettings.Alignment.ToEntityParagraphAlignment());
        paragraphStyle.FirstLineHeadIndent.Set(paragraphSettings.FirstLineIndent);
        paragraphStyle.HeadIndent.Set(paragraphSettings.LeftIndent);
        paragraphStyle.LineHeightMultiple.Set(paragraphSettings.SpacingMode == LineSpacingMode.Multiple ? paragraphSettings.LineSpacing : 1);
        paragraphStyle.LineSpacing.Set(paragraphSettings.AdditionalLineSpacing);
        paragraphStyle.ParagraphSpacing.Set(paragraphSettings.AfterParagraph);
        paragraphStyle.ParagraphSpacingBefore.Set(paragraphSettings.BeforeParagraph);
        paragraphStyle.TailIndent.Set(paragraphSettings.RightIndent);
    }

    /// <summary>
    /// When on, strikethrough and underline are written as solid single-line styles; when off, both
    /// style and color are set to null. The strikethrough color is the fill's primary color. The
    /// underline color prefers UnderlineColor and falls back to that same primary color. A null
    /// HighlightColor clears the background color.
    /// </summary>
    private static void SerializeRunSettingsToAttributes(IEntityFactory entityFactory, RunSettings runSettings, IAttributes entityAtrributes)
    {
        entityAtrributes.Capitalization.Set(runSettings.CapitalizationType.ToEntityCapitalizationType());
        entityAtrributes.Font.Set(ToFont(runSettings));
        entityAtrributes.Kerning.Set(runSettings.CharacterSpacing);
        entityAtrributes.StrokeColor.Set(runSettings.StrokeColor.ToEntityColor());
        entityAtrributes.StrokeWidth.Set(runSettings.StrokeThickness);
        entityAtrributes.Superscript.Set(runSettings.ScriptLevel);
        entityAtrributes.LigatureStyle.Set(runSettings.LigaturesEnabled ? IAttributes.Types.LigatureStyle.Enabled : IAttributes.Types.LigatureStyle.Disabled);
        runSettings.Fill.SerializeToEntity(entityFactory, entityAtrributes.Fill);
        if (runSettings.Strikethrough)
        {
            var strikethrough = entityFactory.Create<IUnderline>();
            strikethrough.Pattern.Set(IUnderline.Types.Pattern.Solid);
            strikethrough.Style.Set(IUnderline.Types.Style.Single);
            entityAtrributes.StrikethroughStyle.Set(strikethrough);
            entityAtrributes.StrikethroughColor.Set(runSettings.Fill.PrimaryColor.ToEntityColor());
        }
        else
        {
            entityAtrributes.StrikethroughStyle.Set(null);
            entityAtrributes.StrikethroughColor.Set(null);
        }
        if (runSettings.Underline)
        {
            var underline = entityFactory.Create<IUnderline>();
            underline.Pattern.Set(IUnderline.Types.Pattern.Solid);
            underline.Style.Set(IUnderline.Types.Style.Single);
            entityAtrributes.UnderlineStyle.Set(underline);
            entityAtrributes.UnderlineColor.Set((runSettings.UnderlineColor ?? runSettings.Fill.PrimaryColor).ToEntityColor());
        }
        else
        {
            entityAtrributes.UnderlineStyle.Set(null);
            entityAtrributes.UnderlineColor.Set(null);
        }
        entityAtrributes.BackgroundColor.Set(runSettings.HighlightColor?.ToEntityColor());
    }

    private static void SerializeShadow(Shadow shadow, IShadow entity)
    {
        // The angle is converted to Cartesian degrees, and the style written below is always Outer
        // whatever the other shadow settings are.
        entity.Angle.Set(shadow.Angle.ToCartesianDegrees());
        entity.Offset.Set(shadow.Offset);
        entity.Radius.Set(shadow.BlurRadius);
        entity.Color.Set(shadow.Color.ToEntityColor());
        entity.Opacity.Set(shadow.Opacity);
        entity.Enable.Set(shadow.IsEnabled);

        entity.Style.Set(IShadow.Types.Style.Outer);
    }

    private static void SerializeChordPro(IEntityFactory entityFactory, ChordPro chordPro, IText textEntity)
    {
        var chordEntity = textEntity.ChordPro.Value;
        if (chordEntity is null)
        {
            chordEntity = entityFactory.Create<IText.Types.IChordPro>();
            textEntity.ChordPro.Set(chordEntity);
        }
        chordEntity.Enabled.Set(chordPro.Enabled);
        chordEntity.Notation.Set(chordPro.Notation.ToEntityChordProNotationType());
        // A null ChordPro color is stored as Transparent.
        chordEntity.Color.Set((chordPro.Color ?? Colors.Transparent).ToEntityColor());
    }

    /// <summary>
    /// Builds a document from RTF alone, normalizing Unicode separators while parsing, then applies
    /// the custom attributes. While the deserializing flag is set, OnDocumentChanged returns at
    /// once. So applying attributes to runs neither rebuilds the document attributes nor raises
    /// DocumentChanged, and clearing the flag afterwards raises nothing either.
    /// </summary>
    public static TextDocument DeserializeRtf(Fills.ITextFillMediaFactory textFillMediaFactory, byte[] rtfData, IAttributes? entityAttributes)
    {
        // A null byte array is read as empty text.
        var textDocument = Encoding.UTF8.GetString(rtfData ?? []).ToTextDocument(normalizeUnicodeSeparators: true);
        textDocument!.SetIsDeserializing(true);
        DeserializeCustomAttributes(textFillMediaFactory, textDocument, entityAttributes);

        // Reset the deserializing flag.
        textDocument.SetIsDeserializing(false);
        return textDocument;
    }

    /// <summary>
    /// Restores a full document from an entity. Parsing keeps Unicode separators, and normalization
    /// runs only after the custom attribute ranges have been applied to the text as parsed. While
    /// the flag is set, settings and run edits stop at OnDocumentChanged. Because of this, the
    /// deserialized Attributes are not overwritten by values rebuilt from the paragraphs.
    /// </summary>
    public static TextDocument DeserializeEntity(Fills.ITextFillMediaFactory textFillMediaFactory, IText entity)
    {
        var textDocument = Encoding.UTF8.GetString(entity.RtfData?.Value ?? []).ToTextDocument(normalizeUnicodeSeparators: false);
        textDocument!.SetIsDeserializing(true);

        textDocument.Settings.Alignment = entity.VerticalAlignment.Value.ToDocumentAlignment();
        textDocument.Settings.Transform = entity.Transform.Value.ToTextTransform();
        textDocument.Settings.TransformDelimiter = entity.TransformDelimiter.Value;
        textDocument.Settings.ScaleMode = entity.ScaleBehavior.Value.ToScaleMode();
        DeserializeShadow(textDocument.Settings.Shadow, entity.Shadow.Value!);
        DeserializeChordPro(textDocument.Settings.ChordPro, entity);

        DeserializeMargins(textDocument.Settings.Margins, entity.Margins.Value!);
        DeserializeAttributes(textFillMediaFactory, textDocument.Attributes, entity.Attributes.Value!);
        DeserializeCustomAttributes(textFillMediaFactory, textDocument, entity.Attributes.Value!);

        // For empty text, the document attributes are applied to the first paragraph and run.
        if (!textDocument.HasText)
        {
            textDocument.First().AssignSettings(textDocument.Attributes.ParagraphSettings);
            textDocument.First().First().AssignSettings(textDocument.Attributes.RunSettings);
        }

        textDocument.NormalizeUnicodeLineAndParagraphSeparators();

        // Reset the deserializing flag.
        textDocument.SetIsDeserializing(false);
        return textDocument;
    }

    private static void DeserializeMargins(Margins margins, IEdgeInsets entity)
    {
        margins.Left = entity.Left.Value;
        margins.Top = entity.Top.Value;
        margins.Right = entity.Right.Value;
        margins.Bottom = entity.Bottom.Value;
    }

    private static void DeserializeShadow(Shadow shadow, IShadow entity)
    {
        // Converts back from the stored angle. The entity's shadow style is not read.
        shadow.Angle = entity.Angle.Value.ToCartesianAngle();
        shadow.Offset = entity.Offset.Value;
        shadow.BlurRadius = entity.Radius.Value;
        shadow.Color = entity.Color.ToColor();
        shadow.Opacity = entity.Opacity.Value;
        shadow.IsEnabled = entity.Enable.Value;
    }

    /// <summary>
    /// A null attribute object leaves the document attributes as parsing left them.
    /// </summary>
    private static void DeserializeAttributes(Fills.ITextFillMediaFactory textFillMediaFactory, TextDocumentAttributes attributes, IText.Types.IAttributes? entityAttributes)
    {
        if (entityAttributes is null)
            return;
        DesrializeAttributesToParagraphSettings(attributes.ParagraphSettings, entityAttributes);
        DeserializeRunSettingsToAttributes(textFillMediaFactory, attributes.RunSettings, entityAttributes);
    }

    /// <summary>
    /// Each custom attribute is applied over its range with run splitting, so only the covered
    /// characters change. Media is created once per attribute, and the same instance is shared by
    /// every run that attribute covers.
    /// </summary>
    private static void DeserializeCustomAttributes(Fills.ITextFillMediaFactory textFillMediaFactory, TextDocument textDocument, IText.Types.IAttributes? entityAttributes)
    {
        if (entityAttributes is null)
            return;
        foreach (var customAttribute in entityAttributes.CustomAttributes.Items)
        {
            // Attributes without a valid range apply to the document's run settings.
            void iterateRunsWithAllAttributes(Action<RunBase> iterator)
            {
                // A negative end routes the attribute to DeserializeDocumentCustomAttribute, which
                // handles only capitalization and fills. Original size, chord and preserve-color
                // attributes with such a range have no effect.
                if (customAttribute.Range.Value.End < 0)
                {
                    DeserializeDocumentCustomAttribute(textFillMediaFactory, textDocument.Attributes.RunSettings, customAttribute.Attribute.Value);
                    return;
                }
                // The range is in the flat index space written by IterateAllRuns, and its end is
                // passed as is.
                textDocument.IterateRuns(new Range(customAttribute.Range.Value.Start, customAttribute.Range.Value.End), true, iterator);
            }

            switch (customAttribute.Attribute.Value)
            {
                case IAttribute.ICapitalization capitalization:
                    iterateRunsWithAllAttributes(r => r.Settings.CapitalizationType = capitalization.Value.ToCapitalizationType());
                    break;
                case IAttribute.IOriginalFontSize originalFontSize:
                    iterateRunsWithAllAttributes(r => r.Settings.CharacterSize = originalFontSize.Value);
                    break;
                case IAttribute.ITextGradientFill textGradientFill:
                    iterateRunsWithAllAttributes(r => SetFill(r.Settings, CreateGradientFill(textGradientFill.Value), textGradientFill));
                    break;
                case IAttribute.IMediaFill mediaFill:
                    var media = CreateFillMedia(textFillMediaFactory, mediaFill.Value.Media.Value);
                    iterateRunsWithAllAttributes(r => SetFill(r.Settings, new MediaTextFill(media), mediaFill));
                    break;
                case IAttribute.ICutOutFill cutOutFill:
                    iterateRunsWithAllAttributes(r => SetFill(r.Settings, new CutOutTextFill(), cutOutFill));
                    break;
                case IAttribute.IBackgroundEffect backgroundEffect:
                    // Unknown effect types give each run a default solid fill, without reading any
                    // properties from the attribute.
                    switch (backgroundEffect.Value.EffectType.Value)
                    {
                        case IBackgroundEffect.Types.IEffectType.IBackgroundBlur backgroundBlur:
                            iterateRunsWithAllAttributes(r => SetFill(r.Settings, new BackgroundBlurTextFill(backgroundBlur.Value.Saturation.Value, backgroundBlur.Value.BlurAmount.Value), backgroundEffect));
                            break;
                        case IBackgroundEffect.Types.IEffectType.IBackgroundInvert:
                            iterateRunsWithAllAttributes(r => SetFill(r.Settings, new BackgroundInvertTextFill(), backgroundEffect));
                            break;
                        default:
                            iterateRunsWithAllAttributes(r => r.Settings.Fill = new SolidTextFill());
                            break;
                    }
                    break;
                case IAttribute.IChord chord:
                    iterateRunsWithAllAttributes(r => r.Settings.ChordAnnotation = chord.Value);
                    break;
                case IAttribute.IShouldPreserveForegroundColor shouldPreserveForegroundColor:
                    iterateRunsWithAllAttributes(r => r.Settings.PreserveFillColor = shouldPreserveForegroundColor.Value);
                    break;
            }
        }
    }

    /// <summary>
    /// Applies one attribute to the document's run settings. An unknown effect type becomes a
    /// default SolidTextFill which, unlike in the per-run path, still reads the attribute's
    /// properties through SetFill. Other attribute kinds are ignored.
    /// </summary>
    private static void DeserializeDocumentCustomAttribute(Fills.ITextFillMediaFactory textFillMediaFactory, RunSettings runSettings, IAttribute? attribute)
    {
        switch (attribute)
        {
            case IAttribute.ICapitalization capitalization:
                runSettings.CapitalizationType = capitalization.Value.ToCapitalizationType();
                break;
            case IAttribute.ITextGradientFill textGradientFill:
                SetFill(runSettings, CreateGradientFill(textGradientFill.Value), textGradientFill);
                break;
            case IAttribute.IMediaFill mediaFill:
                SetFill(runSettings, new MediaTextFill(CreateFillMedia(textFillMediaFactory, mediaFill.Value.Media.Value)), mediaFill);
                break;
            case IAttribute.ICutOutFill cutOutFill:
                SetFill(runSettings, new CutOutTextFill(), cutOutFill);
                break;
            case IAttribute.IBackgroundEffect backgroundEffect:
                TextFillBase filter = backgroundEffect.Value.EffectType.Value switch
                {
                    IBackgroundEffect.Types.IEffectType.IBackgroundBlur backgroundBlur =>
                        new BackgroundBlurTextFill(backgroundBlur.Value.Saturation.Value, backgroundBlur.Value.BlurAmount.Value),
                    IBackgroundEffect.Types.IEffectType.IBackgroundInvert =>
                        new BackgroundInvertTextFill(),
                    _ => new SolidTextFill(),
                };
                SetFill(runSettings, filter, backgroundEffect);
                break;
        }
    }

    /// <summary>
    /// Only the first two gradient stops are used, and a missing stop becomes Transparent. Example:
    /// a gradient with one stop yields that stop's color followed by Transparent.
    /// </summary>
    private static GradientTextFill CreateGradientFill(IText.Types.IGradientFill gradientFill)
    {
        var stop0 = gradientFill.Gradient.Value.Stops.Items.ElementAtOrDefault(0);
        var color0 = stop0 is null ? Colors.Transparent : stop0.Color.Value.ToColor();
        var stop1 = gradientFill.Gradient.Value.Stops.Items.ElementAtOrDefault(1);
        var color1 = stop1 is null ? Colors.Transparent : stop1.Color.Value.ToColor();
        var angle = gradientFill.Gradient.Value.Angle.Value.ToCartesianAngle();
        return new GradientTextFill(color0, color1, angle, gradientFill.StretchToDocumentBounds.Value);
    }

    /// <summary>
    /// Video type properties give video media; image type properties and any other type give image
    /// media. Only the kind is chosen here, and nothing from the entity media is passed to the
    /// factory.
    /// </summary>
    private static ITextFillMedia CreateFillMedia(Fills.ITextFillMediaFactory textFillMediaFactory, IMedia media) => media.TypeProperties.Value switch
    {
        ITypeProperties.IImage => textFillMediaFactory.CreateImageMedia(),
        ITypeProperties.IVideo => textFillMediaFactory.CreateVideoMedia(),
        _ => textFillMediaFactory.CreateImageMedia(),
    };

    private static void DeserializeChordPro(ChordPro chordPro, IText entity)
    {
        // A missing ChordPro entity leaves the chord settings unchanged.
        if (entity.ChordPro.Value is null)
            return;
        chordPro.Enabled = entity.ChordPro.Value.Enabled.Value;
        chordPro.Notation = entity.ChordPro.Value.Notation.Value.ToChordProNotationType();
        chordPro.Color = entity.ChordPro.Value.Color.Value.ToColor();
    }

    private static void DesrializeAttributesToParagraphSettings(ParagraphSettings paragraphSettings, IAttributes? entityAtrributes)
    {
        // A missing attribute object or paragraph style leaves the settings unchanged. Otherwise
        // the spacing mode is always set to Multiple.
        var paragraphStyle = entityAtrributes?.ParagraphStyle.Value;
        if (paragraphStyle is null)
            return;
        paragraphSettings.Alignment = paragraphStyle.Alignment.Value.ToParagraphAlignment();
        paragraphSettings.FirstLineIndent = paragraphStyle.FirstLineHeadIndent.Value;
        paragraphSettings.LeftIndent = paragraphStyle.HeadIndent.Value;
        paragraphSettings.SpacingMode = LineSpacingMode.Multiple;
        paragraphSettings.AdditionalLineSpacing = paragraphStyle.LineSpacing.Value;
        paragraphSettings.AfterParagraph = paragraphStyle.ParagraphSpacing.Value;
        paragraphSettings.BeforeParagraph = paragraphStyle.ParagraphSpacingBefore.Value;
        paragraphSettings.RightIndent = paragraphStyle.TailIndent.Value;
    }

    private static void DeserializeRunSettingsToAttributes(Fills.ITextFillMediaFactory textFillMediaFactory, RunSettings runSettings, IAttributes entityAttributes)
    {
        // Underline and strikethrough are on when a line style exists and its Style is not None.
        runSettings.Underline = DrawsLine(entityAttributes.UnderlineStyle.Value);
        runSettings.Strikethrough = DrawsLine(entityAttributes.StrikethroughStyle.Value);
        runSettings.CapitalizationType = entityAttributes.Capitalization.Value.ToCapitalizationType();
        runSettings.ScriptLevel = entityAttributes.Superscript.Value;
        runSettings.LigaturesEnabled = entityAttributes.LigatureStyle.Value == IAttributes.Types.LigatureStyle.Enabled;
        // The font and the character size change only when the entity has a font.
        if (entityAttributes.Font.Value is not null)
        {
            runSettings.Font = ToFont(entityAttributes.Font.Value);
            runSettings.CharacterSize = entityAttributes.Font.Value.Size;
        }
        DeserializeRunFill(textFillMediaFactory, runSettings, entityAttributes);
        runSettings.CharacterSpacing = entityAttributes.Kerning.Value;
        runSettings.StrokeColor = entityAttributes.StrokeColor.Value.ToColor();
        runSettings.StrokeThickness = entityAttributes.StrokeWidth.Value;
        runSettings.HighlightColor = entityAttributes.BackgroundColor.Value.ToColor();
    }

    /// <summary>
    /// Chooses the fill class from the entity fill type, then lets that fill read its own
    /// properties from the entity fill. Unknown or missing types, and background effects of an
    /// unknown kind, fall back to a SolidTextFill. When the entity fill exists, that fallback still
    /// reads its properties.
    /// </summary>
    private static void DeserializeRunFill(Fills.ITextFillMediaFactory textFillMediaFactory, RunSettings runSettings, IAttributes entityAttributes)
    {
        TextFillBase? fill = null;
        switch (entityAttributes.Fill.Value)
        {
            case IFill.ITextSolidFill textSolidFill:
                fill = new SolidTextFill(textSolidFill.Value.ToColor());
                break;
            case IFill.ITextGradientFill textGradientFill:
                {
                    var stop0 = textGradientFill.Value.Gradient.Value.Stops.Items.ElementAtOrDefault(0);
                    var color0 = stop0 is null ? Colors.Transparent : stop0.Color.Value.ToColor();
                    var stop1 = textGradientFill.Value.Gradient.Value.Stops.Items.ElementAtOrDefault(1);
                    var color1 = stop1 is null ? Colors.Transparent : stop1.Color.Value.ToColor();
                    var angle = textGradientFill.Value.Gradient.Value.Angle.Value.ToCartesianAngle();
                    fill = new GradientTextFill(color0, color1, angle, textGradientFill.Value.StretchToDocumentBounds.Value);
                    break;
                }
            case IFill.IMediaFill mediaFill:
                // Same media choice as CreateFillMedia: video for video, image for everything
                // else.
                var media = mediaFill.Value.Media.Value.TypeProperties.Value switch
                {
                    ITypeProperties.IImage => textFillMediaFactory.CreateImageMedia(),
                    ITypeProperties.IVideo => textFillMediaFactory.CreateVideoMedia(),
                    _ => textFillMediaFactory.CreateImageMedia(),
                };
                fill = new MediaTextFill(media);
                break;
            case IFill.ICutOutFill:
                fill = new CutOutTextFill();
                break;
            case IFill.IBackgroundEffect backgroundEffect:
                fill = backgroundEffect.Value.EffectType.Value switch
                {
                    IBackgroundEffect.Types.IEffectType.IBackgroundBlur =>
                        new BackgroundBlurTextFill(),
                    IBackgroundEffect.Types.IEffectType.IBackgroundInvert =>
                        new BackgroundInvertTextFill(),
                    _ => null,
                };
                break;
        }
        runSettings.Fill = fill ?? new SolidTextFill();
        var fillProps = entityAttributes.Fill.Value;
        if (fillProps is not null)
            runSettings.Fill.DeserializeEntity(fillProps);
    }

    /// <summary>
    /// The fill is assigned first and then populated in place, so the run settings hold the very
    /// object that DeserializeEntity fills.
    /// </summary>
    private static void SetFill(RunSettings runSettings, TextFillBase fill, IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute attribute)
    {
        runSettings.Fill = fill;
        fill.DeserializeEntity(attribute);
    }

    /// <summary>
    /// Returns false for a null style or for one whose Style is None.
    /// </summary>
    private static bool DrawsLine(IUnderline? style) => style is not null && style.Style.Value != IUnderline.Types.Style.None;

    /// <summary>
    /// SolidColor fills are never written as custom attributes; only these types are.
    /// </summary>
    private static bool IsCustomAttributeFill(TextFillBase fill) => fill.TextFillType.IsAnyOf(
        TextFillType.Gradient,
        TextFillType.Media,
        TextFillType.CutOut,
        TextFillType.BackgroundBlur,
        TextFillType.BackgroundInvert);

    /// <summary>
    /// The entity font name is PSName when present, else FullName, else empty.
    /// </summary>
    private static Entity.Font ToFont(RunSettings runSettings)
    {
        var font = runSettings.Font;
        return new Entity.Font(
            font.PSName ?? font.FullName ?? string.Empty,
            runSettings.CharacterSize,
            font.IsItalic,
            font.IsBold,
            font.SystemFamilyName ?? string.Empty,
            font.SystemFaceName ?? string.Empty);
    }

    /// <summary>
    /// Looks the described font up in the shared typeface library. When the out flag is set, the
    /// info built here is returned; otherwise the library's matched info is returned.
    /// </summary>
    private static FontInfo ToFont(Entity.Font entityFont)
    {
        var fontInfo = new FontInfo(
            entityFont.Family ?? string.Empty,
            entityFont.Face,
            entityFont.Name,
            entityFont.Bold ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Regular,
            System.Windows.FontStretches.Normal,
            entityFont.Italic,
            locallyInstalled: true);
        var found = SharedTypefaceLibrary.Library.FindFont(fontInfo, out var replaced);
        return replaced ? fontInfo : found.Info;
    }

    /// <summary>
    /// Computed from paragraphs, list settings and settings on the first call and reused
    /// afterwards. Attributes take no part.
    /// </summary>
    public override int GetHashCode() => _hashCode ??= HashCodeHelper.GenerateHashCode(new IEnumerable[] { _paragraphs, this.ListSettingsCollection }, new object[] { Settings });

    public override bool Equals(object? obj) => obj is TextDocument comp && Equals(comp);

    public bool Equals(TextDocument? other)
    {
        // Paragraph count is compared first as a quick exit. Paragraphs and list settings must
        // then match element by element. Attributes and the undo stack are not compared.
        return other is not null &&
            _paragraphs.Count == other._paragraphs.Count &&
            Settings == other.Settings &&
            _paragraphs.ContentsMatchExactly(other._paragraphs) &&
            this.ListSettingsCollection.ContentsMatchExactly(other.ListSettingsCollection);
    }

    public IEnumerator<Paragraph> GetEnumerator() => _paragraphs.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Clear()
    {
        // Keeps the first paragraph, emptied, and removes every paragraph after it. _paragraphs[0]
        // needs at least one paragraph to exist.
        _paragraphs[0].Clear();
        _paragraphs.RemoveAtRange(1, _paragraphs.Count - 1);
    }

    /// <summary>
    /// With no selection the lookup looks behind, so a caret on a run boundary reports the
    /// preceding run's settings. With a selection, the run starting there is used.
    /// </summary>
    public RunSettings? GetActiveRunSettings(int characterIndex, Range[] ranges) => GetActiveRunSettings(characterIndex, lookBehind: !ranges.ContainsSelection());

    public RunSettings? GetActiveRunSettings(int characterIndex, bool lookBehind = true)
        => FindRun(FindParagraph(ref characterIndex), ref characterIndex, lookBehind)?.Settings;

    public Paragraph AddParagraph(ParagraphSettings? paragraphSettings = null, RunSettings? runSettings = null)
    {
        StartChange();

        // The given settings are cloned, so later changes to the caller's objects do not reach the
        // new paragraph. The paragraph gets one empty text run.
        paragraphSettings = paragraphSettings is null ? new ParagraphSettings() : paragraphSettings.Clone();
        runSettings = runSettings is null ? new RunSettings() : runSettings.Clone();

        var paragraph = new Paragraph(paragraphSettings);
        paragraph.AddRun(new TextRun(string.Empty, runSettings));
        AddParagraph(paragraph);

        FinishChange();
        return paragraph;
    }

    /// <summary>
    /// Splits the paragraph at characterIndex. InsertParagraphCore explains the returned index.
    /// </summary>
    public int InsertParagraph(int characterIndex, ParagraphSettings? paragraphSettings = null)
    {
        StartChange();
        var result = InsertParagraphCore(characterIndex, paragraphSettings);
        FinishChange();
        return result;
    }

    /// <summary>
    /// All insertions are grouped into one undo commit. Lines become paragraphs and tabs become tab
    /// runs. Example: inserting ab, a line break and cd at 0 into an empty document inserts ab
    /// (index 2), a break (index 3) and cd, then returns 5, the position after the inserted text.
    /// </summary>
    public int InsertTextAndParagraphs(int characterIndex, string text, RunSettings? settings = null)
    {
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        // If the user inserts "foo\rbar" into a situation where the current paragraph already ends with a \r XOR
        // the next paragraph already begins with a \r, this will step in and resolve the situation.
        if (UnicodeLineSeparators.ContainsAny(text))
        {
            text = UnicodeLineSeparators.NormalizeForInsertion(text, AllText, index: characterIndex);
        }

        var index = characterIndex;
        // StringSplitOptions.None keeps empty pieces, so consecutive line breaks create empty
        // paragraphs.
        var strings = text.Split(LineBreaks.All, StringSplitOptions.None).ToArray();
        for (var i = 0; i < strings.Length; ++i)
        {
            index = InsertTextAndTabs(index, strings[i], settings);
            if (i + 1 < strings.Length)
                index = InsertParagraph(index);
        }

        FinishChange();
        UndoStack?.EndCommit();
        return index;
    }

    /// <summary>
    /// Example: a, tab, b becomes a text run a, a TabRun holding one tab, and a text run b. Each
    /// piece is inserted where the previous one ended.
    /// </summary>
    public int InsertTextAndTabs(int characterIndex, string text, RunSettings? settings = null)
    {
        StartChange();

        var index = characterIndex;
        var strings = text.Split('\t').ToArray();
        for (var i = 0; i < strings.Length; ++i)
        {
            index = InsertText(index, strings[i], settings);
            if (i + 1 < strings.Length)
                index = InsertTabs(index, 1, settings);
        }

        FinishChange();
        return index;
    }

    public int InsertText(int characterIndex, string text, RunSettings? settings = null)
        => InsertRun(characterIndex, newSettings => new TextRun(text, newSettings), settings);

    public int InsertTabs(int characterIndex, int tabCount, RunSettings? settings = null)
        => InsertRun(characterIndex, newSettings => new TabRun(tabCount, newSettings), settings);

    /// <summary>
    /// Returns this document's index for a list in another document. That is -1 for an index
    /// outside the other collection, the index of an equal list already present here, or else the
    /// index of a newly added clone.
    /// </summary>
    public int ImportListSettings(TextDocument other, int listIndex)
    {
        if (listIndex < 0 || listIndex >= other.ListSettingsCollection.Count)
            return -1;
        var list = other.ListSettingsCollection[listIndex];
        var importedIndex = this.ListSettingsCollection.IndexOf(list);
        if (importedIndex >= 0)
            return importedIndex;
        this.ListSettingsCollection.AddList(list.Clone(), out var newIndex);
        return newIndex;
    }

    /// <summary>
    /// Pastes another document's content run by run at characterIndex and returns the index after
    /// it. Source runs and paragraph settings are cloned. An empty source returns characterIndex
    /// without opening an undo commit.
    /// </summary>
    public int InsertDocument(int characterIndex, TextDocument other)
    {
        string s1 = other.AllText;
        if (string.IsNullOrEmpty(s1))
            return characterIndex;
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        bool containedUnicodeLineSeps = UnicodeLineSeparators.ContainsAny(s1);

        int index = characterIndex;
        int relativeIndex = characterIndex;
        var paragraph = FindParagraph(ref relativeIndex);
        var paragraphHasText = paragraph is not null && (!string.IsNullOrEmpty(paragraph.AllText) || !string.IsNullOrWhiteSpace(paragraph.AllText));

        for (var docIndex = 0; docIndex < other._paragraphs.Count; docIndex++)
        {
            var paragraphInOther = other._paragraphs[docIndex];
            var paragraphSettings = paragraphInOther.Settings.Clone();
            // Source list indices refer to the other document's list collection and are translated
            // before use. An index that cannot be translated becomes -1.
            if (paragraphSettings.ListIndex >= 0)
            {
                paragraphSettings.ListIndex = this.ImportListSettings(other, paragraphSettings.ListIndex);
            }

            // The first source paragraph merges into the target paragraph. An empty target adopts
            // its settings, while a target that has text gets a new paragraph only when the source
            // paragraph is a list item.
            if (docIndex == 0 && paragraph is not null)
            {
                if (!paragraphHasText)
                {
                    paragraph.AssignSettings(paragraphSettings);
                }
                else if (paragraphHasText && paragraphSettings.IsPartOfList)
                {
                    index = this.InsertParagraph(index, paragraphSettings);
                }

                foreach (var runInOther in paragraphInOther)
                {
                    // The generator ignores the settings offered to it and inserts a clone of the
                    // source run with its own settings.
                    index = this.InsertRun(index, _ => runInOther.Clone());
                }
                if (docIndex + 1 < other.ParagraphCount)
                {
                    index = this.InsertParagraph(index);
                }
            } else
            {
                // The paragraph at the current index, which the previous InsertParagraph has just
                // created, takes the source paragraph's settings.
                var paragraphIndex = index;
                this.FindParagraph(ref paragraphIndex).AssignSettings(paragraphSettings);
                foreach (var runInOther in paragraphInOther)
                {
                    index = this.InsertRun(index, _ => runInOther.Clone());
                }
                if (docIndex + 1 < other.ParagraphCount)
                {
                    index = this.InsertParagraph(index);
                }
            }
        }

        // Only the inserted span is normalized, and the returned end accounts for separators
        // removed within it.
        if (containedUnicodeLineSeps)
            index = NormalizeUnicodeLineAndParagraphSeparators(new(characterIndex, index));

        FinishChange();
        UndoStack?.EndCommit();
        return index;
    }

    public void IndentList(Range[] ranges, bool increase)
    {
        if (ranges.IsEmpty())
            return;
        // Each range runs its own bracketed pass; the outer bracket makes them report as one
        // change.
        StartChange();
        ranges.ForEach(r => IndentList(r, increase));
        FinishChange();
    }

    /// <summary>
    /// Only list paragraphs change, and decreasing stops at level 0. The left indent moves so that
    /// the first-line start lands on the next or previous tab stop. Example: with LeftIndent 36,
    /// FirstLineIndent 0 and a next stop at 72, the offset is 72 - 36 = 36, and LeftIndent becomes
    /// 72.
    /// </summary>
    public void IndentList(Range range, bool increase)
    {
        StartChange();
        IterateParagraphs(range, paragraph =>
        {
            var settings = paragraph.Settings;
            if (settings is null || !settings.IsPartOfList)
                return;

            if (increase || !increase && settings.LevelIndex > 0)
            {
                if (increase)
                {
                    settings.LevelIndex++;
                    // The stop is added before the position lookup below, so that lookup sees it.
                    settings.TabStops.AddStopAtNextDefaultPosition();
                }
                else
                    settings.LevelIndex--;

                var leftMargin = settings.LeftIndent + settings.FirstLineIndent;
                var offset = (increase ?
                    settings.TabStops.FindNextStopPosition(leftMargin, out var _, increaseStopCount: true) :
                    settings.TabStops.FindPreviousStopPosition(leftMargin, out var _, increaseStopCount: true)) - leftMargin;
                settings.LeftIndent += offset;
            }
        });
        FinishChange();
    }

    /// <summary>
    /// Clears list membership by setting both the level and the list index to -1.
    /// </summary>
    public void RemoveList(int characterIndex)
    {
        if (!IsPartOfList(characterIndex))
            return;
        StartChange();
        var paragraphSettings = FindParagraph(ref characterIndex)?.Settings;
        if (paragraphSettings != null)
        {
            paragraphSettings.LevelIndex = -1;
            paragraphSettings.ListIndex = -1;
        }
        FinishChange();
    }

    /// <summary>
    /// Removing at a paragraph's end merges the next paragraph into it. Runs are compacted
    /// afterwards, all inside one undo commit.
    /// </summary>
    public void RemoveCharacter(int characterIndex)
    {
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        RemoveCharacterCore(characterIndex);
        CompactRuns();

        FinishChange();
        UndoStack?.EndCommit();
    }

    /// <returns>Lowest index over <paramref name="range"/>.</returns>
    public int RemoveCharacters(Range range, bool autoFinalize = true) => RemoveCharacters([range], autoFinalize);

    /// <returns>Lowest index over <paramref name="ranges"/>.</returns>
    public int RemoveCharacters(Range[] ranges, bool autoFinalize = true)
    {
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        // Ranges are removed from the highest start down, so removing one range does not shift the
        // indices of the ranges still pending.
        foreach (var cur in ranges.Compact().Sort().Reverse())
        {
            var range = cur == Range.All ? EntireRange : cur;
            // Progress is measured by how far LastCharacterIndex drops after each removal, and at
            // least one is counted per step, so the loop ends even when a removal changes nothing.
            // Example: removing a paragraph break drops LastCharacterIndex by 1.
            var lenToRemove = range.End - range.Start;
            while (lenToRemove > 0)
            {
                var textLen = LastCharacterIndex;
                RemoveCharacter(range.Start);
                lenToRemove -= Math.Max(1, textLen - LastCharacterIndex);
            }
        }

        FinishChange();
        UndoStack?.EndCommit(autoFinalize: autoFinalize);
        return ranges.FirstIndex();
    }

    public void ResetLeftIndenting(int characterIndex)
    {
        StartChange();

        var settings = FindParagraph(ref characterIndex)?.Settings;
        if (settings is not null)
        {
            settings.LeftIndent = 0;
            settings.FirstLineIndent = 0;
        }

        FinishChange();
    }

    /// <summary>
    /// Each step copies up to the end of the range or the end of the paragraph, whichever comes
    /// first, and a position at a paragraph's end yields a newline. Example: paragraphs ab and c
    /// with range (1, 4). Position 1 gives b, position 2 is the first paragraph's break and gives a
    /// newline, and position 3 gives c, so the result is b, newline, c.
    /// </summary>
    public string GetText(Range range)
    {
        ClampRange(range, out int start, out int end);

        var text = string.Empty;

        // start and end are character indices from the beginning of the entire text,
        // where each paragraph break counts as one character.
        var dummy = start;
        FindParagraph(ref dummy); // So that start is not passed to the loop as a ref.

        for (int i = start; i < end; )
        {
            var currentPara = i; // The index relative to the paragraph containing the character.
            var paragraph = FindParagraph(ref currentPara);
            if (paragraph is not null)
            {
                var textLen = paragraph.TextLength;
                if (currentPara == textLen)
                {
                    text += "\n"; // Insert self managed newline.
                    i++;
                    continue;
                }

                var count = Math.Min(end - i, textLen - currentPara); // Number of requested characters up to the end of the paragraph.
                text += paragraph.AllText.Substring(currentPara, count);
                i += count;
            }
        }

        return text;
    }

    /// <summary>
    /// AllText has length LastCharacterIndex, so character positions end at LastCharacterIndex - 1.
    /// On a non-whitespace character, the range reaches to the surrounding whitespace. On
    /// whitespace, it reaches to the surrounding text instead, covering the whitespace stretch. An
    /// empty document gives Range.Empty.
    /// </summary>
    public Range FindWord(int characterIndex)
    {
        characterIndex = MathHelper.Clamp(characterIndex, 0, LastCharacterIndex - 1);
        var allText = AllText;
        if (characterIndex < 0 || string.IsNullOrEmpty(allText))
            return Range.Empty;
        var predicate = !char.IsWhiteSpace(allText[characterIndex]) ?
            char.IsWhiteSpace :
            new Predicate<char>(c => !char.IsWhiteSpace(c));
        var prevWhiteSpace = allText.FindLastIndex(predicate, characterIndex);
        var nextWhiteSpace = allText.FindIndex(predicate, characterIndex);
        return new Range(
            prevWhiteSpace == -1 ? 0 : prevWhiteSpace + 1,
            nextWhiteSpace == -1 ? LastCharacterIndex : nextWhiteSpace);
    }

    /// <summary>
    /// Inside a word, returns the next whitespace position. Otherwise it first skips to the next
    /// text and then to the whitespace after it. A missing match means the end of the text.
    /// </summary>
    public int FindWordEnd(int characterIndex)
    {
        characterIndex = MathHelper.Clamp(characterIndex, 0, LastCharacterIndex - 1);
        if (characterIndex < 0)
            return 0;
        // At the final character there is no following character to compare with, so the text end
        // is returned.
        if (characterIndex == LastCharacterIndex - 1)
            return LastCharacterIndex;

        var text = AllText;
        int findNextWhiteSpace(int index) => text.FindIndex(char.IsWhiteSpace, index);
        int findNextText(int index) => text.FindIndex(d => !char.IsWhiteSpace(d), index);
        int validIndex(int index) => index >= 0 ? index : LastCharacterIndex;

        var c0 = text[characterIndex];
        var c1 = text[characterIndex + 1];

        if (!char.IsWhiteSpace(c0) && !char.IsWhiteSpace(c1))
            return validIndex(findNextWhiteSpace(characterIndex));

        characterIndex = findNextText(characterIndex);
        return validIndex(findNextWhiteSpace(characterIndex));
    }

    /// <summary>
    /// Mirrors FindWordEnd backwards. Inside a word it returns the position just after the
    /// preceding whitespace; otherwise it first steps back over whitespace to the previous text.
    /// Index 0 and anything clamped to it return 0.
    /// </summary>
    public int FindWordStart(int characterIndex)
    {
        characterIndex = MathHelper.Clamp(characterIndex, 0, LastCharacterIndex - 1);
        if (characterIndex <= 0)
            return 0;

        // This indexes from the end of the string
        var text = AllText;
        int findPrecedingWhiteSpace(int index) => text.FindLastIndex(char.IsWhiteSpace, index);
        int findPrecedingText(int index) => text.FindLastIndex(c => !char.IsWhiteSpace(c), index);

        var c0 = text[characterIndex - 1];
        var c1 = text[characterIndex];

        if (!char.IsWhiteSpace(c0) && !char.IsWhiteSpace(c1))
            return Math.Max(0, findPrecedingWhiteSpace(characterIndex) + 1);

        characterIndex = findPrecedingText(characterIndex - 1);
        return Math.Max(0, findPrecedingWhiteSpace(characterIndex) + 1);
    }

    /// <summary>
    /// Moves back by one text element, so a surrogate pair or a combined character sequence is
    /// skipped whole. At a paragraph start, or outside any paragraph, it steps back one position
    /// over the break.
    /// </summary>
    public int FindPreviousCharacterIndex(int characterIndex)
    {
        characterIndex = MathHelper.Clamp(characterIndex, 0, LastCharacterIndex);
        var inParagraph = characterIndex;
        var paragraph = FindParagraph(ref inParagraph);
        if (paragraph is null || inParagraph <= 0)
            return Math.Max(0, characterIndex - 1);
        return characterIndex - inParagraph + FindPreviousBoundary(paragraph.AllText, inParagraph);
    }

    /// <summary>
    /// Moves forward by one text element within the paragraph. At the paragraph's end it steps one
    /// position over the break, never past LastCharacterIndex.
    /// </summary>
    public int FindNextCharacterIndex(int characterIndex)
    {
        var lastCharacterIndex = LastCharacterIndex;
        characterIndex = MathHelper.Clamp(characterIndex, 0, lastCharacterIndex);
        var inParagraph = characterIndex;
        var paragraph = FindParagraph(ref inParagraph);
        if (paragraph is null || inParagraph >= paragraph.TextLength)
            return Math.Min(lastCharacterIndex, characterIndex + 1);
        return characterIndex - inParagraph + FindNextBoundary(paragraph.AllText, inParagraph);
    }

    /// <summary>
    /// Walks text elements from the paragraph start and returns the start of the last element that
    /// begins before index. Example: with an element of length 2 at 0 and one of length 1 at 2,
    /// index 2 returns 0.
    /// </summary>
    private static int FindPreviousBoundary(string text, int index)
    {
        var previous = 0;
        for (int current = 0; current < index; current += StringInfo.GetNextTextElementLength(text, current))
            previous = current;
        return previous;
    }

    /// <summary>
    /// Returns the first element boundary beyond index. With the same element lengths 2 and 1,
    /// index 0 returns 2. Callers only pass an index below the text length.
    /// </summary>
    private static int FindNextBoundary(string text, int index)
    {
        var current = 0;
        for (; current <= index; current += StringInfo.GetNextTextElementLength(text, current));
        return current;
    }

    /// <summary>
    /// True only when the index lies inside the document and maps to relative position 0 of its
    /// paragraph.
    /// </summary>
    public bool IsParagraphStart(int characterIndex) => characterIndex >= 0 && FindParagraph(ref characterIndex) is not null && characterIndex == 0;

    public bool IsPartOfList(int characterIndex)
    {
        if (characterIndex < 0)
            return false;
        return FindParagraph(ref characterIndex)?.Settings?.IsPartOfList ?? false;
    }

    public bool IsParagraphLeftIndented(int characterIndex)
    {
        if (characterIndex < 0)
            return false;
        var settings = FindParagraph(ref characterIndex)?.Settings;
        return settings is not null && (settings.LeftIndent != 0 || settings.FirstLineIndent != 0);
    }

    public bool IsParagraphEmpty(int characterIndex)
    {
        // Negative and past-end indices both count as empty.
        if (characterIndex < 0)
            return true;
        var paragraph = FindParagraph(ref characterIndex);
        return paragraph is null || paragraph.TextLength == 0;
    }

    public void Trim()
    {
        // Both halves run inside one bracket, so listeners see a single DocumentChanged.
        StartChange();
        TrimLeft();
        TrimRight();
        FinishChange();
    }

    /// <summary>
    /// Counts leading whitespace across runs and paragraphs, adding one for the break of each
    /// paragraph that is entirely whitespace. It then removes that many positions from 0 and
    /// returns the count. Example: a paragraph of one space followed by a paragraph of two spaces
    /// and x gives 1 + 1 + 2 = 4.
    /// </summary>
    public int TrimLeft()
    {
        StartChange();

        int length = 0;
        bool atText = false;
        foreach (var paragraph in _paragraphs)
        {
            foreach (var run in paragraph)
            {
                string? runText = run.PlainText;
                for (int i = 0; i < runText.Length && !atText; ++i)
                {
                    if (char.IsWhiteSpace(runText[i]))
                        length++;
                    else
                        atText = true;
                }
                if (atText)
                    break;
            }
            if (atText)
                break;

            // If this for-loop is reached, then the current para is all
            // whitespace, (not containing text), account for the newline.
            length++;
        }

        if (length > 0)
            RemoveCharacters(new Range(0, length));

        FinishChange();
        return length;
    }

    /// <summary>
    /// Mirrors TrimLeft from the end; an all-whitespace paragraph also takes the break before it.
    /// Example: paragraphs "x " and two spaces give 2 + 1 + 1 = 4. With LastCharacterIndex 5, the
    /// range (1, 5) is removed, leaving x.
    /// </summary>
    public int TrimRight()
    {
        StartChange();

        int length = 0;
        bool atText = false;
        foreach (var paragraph in _paragraphs.Reverse())
        {
            foreach (var run in paragraph.Reverse())
            {
                string? runText = run.PlainText;
                for (int i = runText.Length - 1; i >= 0 && !atText; --i)
                {
                    if (char.IsWhiteSpace(runText[i]))
                        length++;
                    else
                        atText = true;
                }
                if (atText)
                    break;
            }
            if (atText)
                break;

            // If this for-loop is reached, then the current para is all
            // whitespace, (not containing text), account for the newline.
            length++;
        }

        if (length > 0)
        {
            var left = LastCharacterIndex - length;
            RemoveCharacters(new Range(left, LastCharacterIndex));
        }

        FinishChange();
        return length;
    }

    public void IterateParagraphs(Range[]? ranges, Action<Paragraph> iterator)
    {
        if (ranges == null || ranges.IsEmpty())
            return;

        // Each range runs its own bracketed pass; the outer bracket makes them report as one
        // change.
        StartChange();
        ranges.ForEach(r => IterateParagraphs(r, iterator));
        FinishChange();
    }

    /// <summary>
    /// The range end is inclusive, so a paragraph starting exactly at range.End is visited. Each
    /// step jumps to the next paragraph's start by adding 1 + TextLength - inParagraph. Example:
    /// paragraphs ab and c with range (1, 3) visit both, with index going 1, 3, then 5.
    /// </summary>
    public void IterateParagraphs(Range range, Action<Paragraph> iterator)
    {
        if (range == Range.All)
            range = EntireRange;

        StartChange();

        for (int index = range.Start; index <= range.End; )
        {
            var inParagraph = index;
            var paragraph = FindParagraph(ref inParagraph);
            if (paragraph is null)
                break;

            iterator(paragraph);
            index += 1 + paragraph.TextLength - inParagraph;
        }

        FinishChange();
    }

    /// <summary>
    /// Iterates over the <see cref="RunBase"/> content of the document in its entirety or in
    /// specified ranges. A <see cref="RunBase"/> can be split to accommodate arbitrary ranges, so the
    /// iterator has the opportunity to indiscriminately alter content in specified ranges. If a
    /// <see cref="RunBase"/> is split during iteration, the run reaching the end of the range will
    /// be what is passed to the iterator.
    /// </summary>
    /// <param name="ranges">Array of changed ranges.</param>
    /// <param name="splitRuns"><see langword="true"/> to split a partially-inside <see cref="RunBase"/> along the range</param>
    /// <param name="iterator"></param>
    public void IterateRuns(Range[]? ranges, bool splitRuns, Action<RunBase> iterator)
    {
        if (ranges == null || ranges.IsEmpty())
            return;

        // Each range runs its own bracketed pass; the outer bracket makes them report as one
        // change.
        StartChange();
        ranges.ForEach(r => IterateRuns(r, splitRuns, iterator));
        FinishChange();
    }

    /// <summary>
    /// With splitRuns, run boundaries are adjusted so that the iterator sees exactly the covered
    /// characters, and CompactRuns then merges runs that have become equal again. A caret range,
    /// where start equals end, looks behind so that it reaches the run just before the caret.
    /// </summary>
    public void IterateRuns(Range range, bool splitRuns, Action<RunBase> iterator)
    {
        if (range == Range.All)
            range = EntireRange;
        else if (range.End < 0 || range.Start > LastCharacterIndex)
            return;

        StartChange();

        var isSelection = range.Start == range.End;

        // Iterate over ranges, inserting or adjusting individual runs to accomodate the changed ranges.
        for (int index = range.Start; index <= range.End; )
        {
            // Reset the variable named index, since FindParagraph and FindRun need the relative index
            // based on the paragraph and run, respectively above.
            var inPara = index;
            var paragraph = FindParagraph(ref inPara); // End of the paragraph.
            if (paragraph is null)
                break;

            int pLength = paragraph.TextLength;
            if (inPara == pLength && pLength > 0)
            {
                // FindRun() will incorrectly return the first good run in the paragraph
                // if there are empty runs at the beginning of the paragraph, using
                // relativeIndex == textLength rather than the true ending newline character.
                index++;
                continue;
            }

            var inRun = inPara;
            var textRun = FindRun(paragraph, ref inRun, lookBehind: paragraph.TextLength <= 0 | isSelection);
            if (textRun is null)
                break;

            // Add the fractional number of characters to the index variable,
            // assuring that every character in the changed range is iterated.
            index += textRun.Length - inRun;
            // Caret ranges and empty paragraphs advance one more, because the run found may have
            // no characters left to step over and the loop would otherwise stay in place.
            if (isSelection || paragraph.TextLength == 0)
                index++;

            // If the ranges do not fully cover the entire runs at the beginning and end,
            // then split the run and pass only the portion within the entire changed ranges.
            if (splitRuns && inRun > 0)
            {
                // The run keeps the head and the returned run holds the part from inRun on. That
                // tail is inserted after it and becomes the run handed to the iterator.
                var split = SplitRun(textRun, inRun);
                if (split != null)
                {
                    paragraph.InsertRun(split, paragraph.GetRunIndex(textRun) + 1);
                    textRun = split;
                }
            }

            // Undo redo don't always set the run settings correctly so we don't split the last run.
            // Instead, we split the run after the ending run. This only happens for RunSettings changes since if splitruns
            // is true we only split when in the middle of run. RunSettings isn't the only drawback
            // of course, but it's a consequence of trying to make a generic IterateRuns() function.
            if (splitRuns && index >= range.End)
            {
                // Splits off the part past range.End. Example: a run abcdef starting at 0 with
                // range (2, 4). The first split leaves cdef with index 6, then this splits at 4 -
                // (6 - 4) = 2, so the iterator gets cd and ef follows as a new run.
                var split = SplitRun(textRun, textRun.Length - (index - range.End));
                if (split != null)
                {
                    paragraph.InsertRun(split, paragraph.GetRunIndex(textRun) + 1);
                }
            }

            iterator(textRun);
        }

        CompactRuns();
        FinishChange();
    }

    /// <summary>
    /// Gives each paragraph a range that excludes its break. Unlike IterateParagraphs, it opens no
    /// change bracket.
    /// </summary>
    public void IterateAllParagraphs(Action<Range, Paragraph> iterator)
    {
        int index = 0;
        foreach (var paragraph in _paragraphs)
        {
            iterator(new(index, index + paragraph.TextLength), paragraph);
            index += paragraph.TextLength + 1;
        }
    }

    /// <summary>
    /// Ranges here match what FindParagraph and FindRun expect, with one position skipped per
    /// paragraph break. SerializeCustomAttributes stores these ranges.
    /// </summary>
    public void IterateAllRuns(Action<Range, RunBase> iterator)
    {
        int index = 0;
        foreach (var paragraph in _paragraphs)
        {
            foreach (var run in paragraph)
            {
                iterator(new(index, index + run.Length), run);
                index += run.Length;
            }
            index++;
        }
    }

    /// <summary>
    /// Moves everything from index onward into a new document with cloned settings, lists and
    /// attributes, and returns it; this document keeps the part before the cut. The paragraphs are
    /// moved as objects, not copied. The remainder has no undo stack, while each removal here is
    /// recorded on this document's stack.
    /// </summary>
    public TextDocument SplitDocument(int index)
    {
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        index = MathHelper.Clamp(index, 0, LastCharacterIndex);
        var remainder = new TextDocument(false, Settings.Clone(), this.ListSettingsCollection.Clone(), Attributes.Clone());

        // Insert an extra new line before splitting at the document bounds or in the middle of a paragraph.
        bool BoundShouldBeElasticForWholeParagraphCut()
        {
            // At either document bound, a paragraph break is inserted at the cut, and in the
            // middle of a paragraph the break splits it. At a paragraph's end, the index moves
            // past the break to the next paragraph's start. At a paragraph's start nothing
            // changes.
            if (index == 0 || index == LastCharacterIndex)
                return true;
            var inParagraph = index;
            var paragraph = FindParagraph(ref inParagraph);
            if (paragraph is null)
                return false;
            var inMiddle = inParagraph > 0 && inParagraph < paragraph.TextLength;
            if (!inMiddle && inParagraph == paragraph.TextLength)
                index++;
            return inMiddle;
        }
        if (BoundShouldBeElasticForWholeParagraphCut())
            index = InsertParagraph(index);

        // FindParagraph also turns index into a relative value; from here on only the paragraph
        // found matters.
        var paragraphIndex = GetParagraphIndex(FindParagraph(ref index));
        while (paragraphIndex < _paragraphs.Count)
        {
            remainder.AddParagraph(_paragraphs[paragraphIndex]);
            RemoveParagraph(paragraphIndex);
        }

        FinishChange();
        UndoStack?.EndCommit(autoFinalize: true);
        return remainder;
    }

    public TextDocument Subset(Range range) => Subset([range]);

    /// <summary>
    /// Copies the given ranges into a new document with cloned settings, lists and attributes.
    /// Paragraphs covered whole from their start are cloned run by run, while partial paragraphs
    /// have their runs cloned and cut to the range. Example: range (2, 4) over a single run abcdef
    /// clones it, keeps the tail cdef, trims it to cd and adds that.
    /// </summary>
    public TextDocument Subset(Range[] ranges)
    {
        var subset = new TextDocument(false, Settings.Clone(), this.ListSettingsCollection.Clone(), Attributes.Clone());
        Paragraph? paragraph = null; // intentionally de-scoped variable name
        foreach (var range in ranges)
        {
            ClampRange(range, out int start, out int end);
            int index = start;
            var skippedFirstNewLineRegion = false;
            while (index < end)
            {
                var inParagraph = index;
                var curParagraph = FindParagraph(ref inParagraph);
                if (curParagraph is null)
                    break;

                // Append a paragraph for the first paragraph and empty ranges
                // to handle cases where a subset selection contains no text.
                // Discontiguous paragraphs do not need to use a new Paragraph.
                if (skippedFirstNewLineRegion || paragraph is null)
                    paragraph = subset.AddParagraph(curParagraph.Settings);

                // A paragraph that starts at index and whose text fits before end is copied whole,
                // and index moves past its break.
                if (inParagraph == 0 && index + curParagraph.TextLength <= end)
                {
                    curParagraph.CloneItems().ForEach(paragraph.AddRun);
                    index += curParagraph.TextLength + 1;
                }
                else
                {
                    var inRun = inParagraph;
                    var curRun = FindRun(curParagraph, ref inRun, lookBehind: true)?.Clone();
                    while (curRun is not null && index < end)
                    {
                        if (inRun != 0)
                            curRun = curRun.Split(inRun);
                        if (curRun.Length > end - index)
                            curRun.Split(end - index);

                        paragraph.AddRun(curRun);

                        index += curRun.Length;
                        inParagraph += curRun.Length;

                        inRun = inParagraph;
                        // Later runs are found looking ahead, so a run boundary picks the run that
                        // starts there.
                        curRun = FindRun(curParagraph, ref inRun, lookBehind: false)?.Clone();
                    }
                    // Skips the paragraph break after a partial paragraph.
                    index++;
                }
                skippedFirstNewLineRegion = true;
            }
        }
        return subset;
    }

    /// <summary>
    /// Only clamps and does not order start and end. Callers loop while start &lt; end, so a
    /// reversed range yields nothing.
    /// </summary>
    private void ClampRange(Range range, out int start, out int end)
    {
        if (range == Range.All)
            range = EntireRange;
        start = Math.Max(range.Start, 0);
        end = Math.Min(range.End, LastCharacterIndex);
    }

    /// <summary>
    /// Inserts the other document's paragraph objects themselves, not clones. They go at the end
    /// or, with prepend, at positions 0, 1, 2 and so on, which keeps their order. A null document
    /// still opens and closes an empty undo commit.
    /// </summary>
    public void MergeDocument(TextDocument? other, bool prepend = false)
    {
        if (other is not null && !other.Any())
            return;
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();
        int index = 0;
        if (other is not null)
            other.ForEach(p => InsertParagraph(prepend ? index++ : _paragraphs.Count, p));
        FinishChange();
        UndoStack?.EndCommit(autoFinalize: true);
    }

    /// <summary>
    /// Deep copy: paragraph settings and runs are cloned, and the whole copy is built inside one
    /// bracket so it reports a single change.
    /// </summary>
    public TextDocument Clone()
    {
        TextDocument clone = new(false, Settings.Clone(), this.ListSettingsCollection.Clone(), Attributes.Clone());
        clone.StartChange();

        foreach (Paragraph p in this)
        {
            Paragraph paraClone = new(p.Settings.Clone());
            foreach (RunBase r in p)
                paraClone.AddRun(r.Clone());
            clone.AddParagraph(paraClone);
        }

        clone.FinishChange();
        return clone;
    }

    /// <summary>
    /// Keeps only the first paragraph's settings and its first run's settings, with empty text.
    /// </summary>
    public TextDocument CloneAsEmpty()
    {
        TextDocument clone = new(false, Settings.Clone(), this.ListSettingsCollection.Clone(), Attributes?.Clone());

        var paragraph = _paragraphs.First();
        var run = paragraph.First();
        Paragraph paraClone = new(paragraph.Settings.Clone() ?? new());
        TextRun textRun = new(string.Empty, run.Settings.Clone() ?? new());
        paraClone.AddRun(textRun);
        clone.AddParagraph(paraClone);

        return clone;
    }

    /// <summary>
    /// Walks each paragraph's runs from the end, so removing a run does not shift the ones still to
    /// be visited. Empty runs are dropped unless they are the paragraph's only run. A run merges
    /// into the previous one when CanMerge allows it and both settings are equal. Example: runs ab
    /// and cd with equal settings become abcd.
    /// </summary>
    public void CompactRuns()
    {
        StartChange();

        foreach (Paragraph p in _paragraphs)
        {
            for (int currentRunIndex = p.RunCount - 1; currentRunIndex >= 0; currentRunIndex--)
            {
                RunBase currentRun = p[currentRunIndex];
                RunBase? previousRun = currentRunIndex - 1 >= 0 ? p[currentRunIndex - 1] : null;

                if (currentRun.IsEmpty)
                {
                    if (p.RunCount > 1) // Don't remove the last (empty) run.
                        p.RemoveRun(currentRun);
                    continue;
                }

                if (previousRun != null && previousRun.CanMerge(currentRun) && currentRun.Settings == previousRun.Settings)
                {
                    previousRun.MergeFrom(currentRun);
                    p.RemoveRun(currentRun);
                }
            }
        }

        FinishChange();
    }

    public void NormalizeUnicodeLineAndParagraphSeparators() => NormalizeUnicodeLineAndParagraphSeparators(EntireRange);

    /// <summary>
    /// Works only on the range widened over adjacent separators and horizontal whitespace. The edit
    /// plan is computed over the whole text and then filtered to that span.
    /// </summary>
    private int NormalizeUnicodeLineAndParagraphSeparators(Range range)
    {
        var allText = AllText;

        // Quick check to see if there's anything to do.
        if (!UnicodeLineSeparators.ContainsAny(allText))
        {
            return range.End;
        }

        // Extend range to cover contiguous separators and horizontal whitespace.
        int neighborhoodStart = range.Start;
        while (neighborhoodStart > 0 && UnicodeLineSeparators.IsSeparatorOrHorizontalWhitespace(allText[neighborhoodStart-1]))
        {
            neighborhoodStart--;
        }
        int neighborhoodEnd = range.End;
        while (neighborhoodEnd < allText.Length && UnicodeLineSeparators.IsSeparatorOrHorizontalWhitespace(allText[neighborhoodEnd]))
        {
            neighborhoodEnd++;
        }

        // Gather edits to make before committing.
        var edits = UnicodeLineSeparators.PlanEdits(allText)
            .Where(edit => edit.Index >= neighborhoodStart && edit.Index < neighborhoodEnd)
            .ToArray();

        if (edits.Length == 0)
        {
            return range.End;
        }

        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        // Every edit removes the separator. A non-paragraph edit then inserts a paragraph break at
        // the same index, so the character count stays the same, while a paragraph edit only
        // removes. Example: range end 10 with one paragraph edit at 4 returns 9.
        foreach (var (index, isParagraphEdit) in edits)
        {
            RemoveCharacterCore(index);
            if (!isParagraphEdit)
            {
                InsertParagraphCore(index);
            }
        }

        CompactRuns();

        FinishChange();
        UndoStack?.EndCommit(autoFinalize: true);

        // Each paragraph edit removes a separator without inserting a paragraph break,
        // so the end shifts back by one for every such edit before it.
        return range.End - edits.Count(edit => edit.IsParagraphEdit && edit.Index < range.End);
    }

    public void AssignSettings(TextDocumentSettings settings, TextDocumentAttributes attributes)
    {
        // Both are cloned, so the document shares no settings objects with the caller.
        this.Settings = settings.Clone();
        this.Attributes = attributes.Clone();
    }

    /// <summary>
    /// Pushes document attribute values down onto every paragraph and every run, giving each run
    /// its own clone of a fill. No StartChange bracket is opened here.
    /// </summary>
    public void ForceToDefaultSettings()
    {
        if (_attributes.ParagraphSettings is not null)
        {
            foreach (var map in ParagraphSettingsPropertiesWithAttributes)
            {
                var value = map.Property.GetValue(_attributes.ParagraphSettings);
                foreach (var para in _paragraphs.Where(p => p.Settings is not null))
                    SetParagrapSettingsAttributeValue(para.Settings!, map.Property, value, map.Attribute);
            }
        }

        if (_attributes.RunSettings is not null)
        {
            foreach (var pi in RunSettingsPropertiesWithAttributes)
            {
                if (pi.Attribute?.Type == TextAttributeType.Fill)
                {
                    var fill = pi.Property.GetValue(_attributes.RunSettings) as TextFillBase;
                    _paragraphs.SelectMany(p => p).ForEach(r => pi.Property.SetValue(r.Settings, fill?.Clone()));
                }
                else
                {
                    var value = pi.Property.GetValue(_attributes.RunSettings);
                    _paragraphs.SelectMany(p => p).ForEach(r => pi.Property.SetValue(r.Settings, value));
                }
            }
        }
    }

    public void SetIsDeserializing(bool value)
    {
        IsDeserializing = value;
    }

    /// <summary>
    /// Returns the index just after the new break. Example: in abc, inserting at 1 splits it into a
    /// and bc and returns 2, the start of bc. If SplitParagraph returns null, the index comes back
    /// unchanged. With no paragraph at the index, an empty paragraph with default run settings is
    /// appended instead.
    /// </summary>
    private int InsertParagraphCore(int characterIndex, ParagraphSettings? paragraphSettings = null)
    {
        var index = characterIndex;
        var paragraph = FindParagraph(ref characterIndex);
        if (paragraph != null)
        {
            var settings = paragraphSettings?.Clone() ?? paragraph.Settings.Clone();
            var remainingParagraph = SplitParagraph(paragraph, Math.Min(characterIndex, paragraph.TextLength), settings);
            if (remainingParagraph != null)
            {
                index++;
                InsertParagraph(GetParagraphIndex(paragraph) + 1, remainingParagraph);
            }
        }
        else
        {
            Paragraph newParagraph = new(paragraphSettings?.Clone() ?? new());
            newParagraph.AddRun(new TextRun(string.Empty, new()));
            AddParagraph(newParagraph);
        }
        return index;
    }

    /// <summary>
    /// FindRun looks ahead, so it returns the run that holds the character at the relative index.
    /// With no such run, the index is the paragraph's break, and the next paragraph's runs move
    /// into this one before that paragraph is removed. Example: for paragraphs ab and c, removing 2
    /// joins them into abc, while at index 4 there is no next paragraph and nothing changes.
    /// </summary>
    private void RemoveCharacterCore(int characterIndex)
    {
        var index = characterIndex;
        var paragraph = FindParagraph(ref index);
        if (paragraph is null)
            return;

        var relativeIdx = index;
        var textRun = FindRun(paragraph, ref relativeIdx, false);
        if (textRun is not null)
            textRun.RemoveCharacter(relativeIdx);
        else
        {
            var relativeNextIdx = characterIndex + 1;
            var paraAfter = FindParagraph(ref relativeNextIdx);
            if (paraAfter is not null)
            {
                paraAfter.ForEach(paragraph.AddRun);
                RemoveParagraph(GetParagraphIndex(paraAfter));
            }
        }
    }

    private void AddParagraph(Paragraph paragraph) => InsertParagraph(_paragraphs.Count, paragraph);

    /// <summary>
    /// The paragraph gets this document's undo stack before insertion; the undo step removes it
    /// again at the same index.
    /// </summary>
    private void InsertParagraph(int index, Paragraph paragraph)
    {
        paragraph.UndoStack = UndoStack;
        _paragraphs.Insert(index, paragraph);
        UndoStack?.Commit(UndoActionTypes.Text.ToAction(), () => RemoveParagraph(index), () => InsertParagraph(index, paragraph), autoFinalize: true);
    }

    private void RemoveParagraph(int index)
    {
        var paragraph = _paragraphs[index];
        _paragraphs.RemoveAt(index);
        // The undo step reinserts the same paragraph object at its old index.
        UndoStack?.Commit(UndoActionTypes.Text.ToAction(), () => InsertParagraph(index, paragraph), () => RemoveParagraph(index), autoFinalize: true);
    }

    /// <summary>
    /// Example: paragraphs ab and c with index 3. After the first paragraph 2 + 0 &lt; 3; after the
    /// second 3 + 1 &gt;= 3, so it returns c with relative index 1 - (4 - 3) = 0. Index 2 maps to
    /// ab at relative 2, its break. Negative and past-end indices return null.
    /// </summary>
    private Paragraph? FindParagraph(ref int characterIndex)
    {
        if (characterIndex >= 0)
        {
            var i = 0;
            for (int j = 0; j < _paragraphs.Count; ++j)
            {
                var p = _paragraphs[j];
                i += p.TextLength;
                // Note the +j here which rectifies the true index, which increases by one for every
                // paragraph which is encoded in the text by \n, but does not represent a character,
                // and so it's not counted.
                // characterIndex still cannot be greater than textlength, but can be the same.
                if (i + j >= characterIndex && characterIndex >= 0)
                {
                    characterIndex = p.TextLength - (i + j - characterIndex);
                    return p;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// lookBehind decides ties at run boundaries. With runs ab and cd and index 2, it returns ab at
    /// relative 2; without it, it returns cd at relative 0. A paragraph holding only an empty run
    /// is found at 0 only with lookBehind.
    /// </summary>
    private static RunBase? FindRun(Paragraph? paragraph, ref int characterIndex, bool lookBehind = true)
    {
        if (paragraph is not null && characterIndex >= 0)
        {
            var i = 0;
            for (int j = 0; j < paragraph.RunCount; ++j)
            {
                var r = paragraph[j];
                i += r.Length;
                if ((lookBehind && i >= characterIndex) || (!lookBehind && i > characterIndex))
                {
                    characterIndex = r.Length - (i - characterIndex);
                    return r;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Settings come from the argument, else from the run at the index, else from defaults, and are
    /// cloned before the generator sees them. The new run goes after the found run, which is split
    /// first when the index lies strictly inside it. At the paragraph start the run goes to
    /// position 0. Returns characterIndex plus the new run's length. Example: inserting X into abcd
    /// at 2 gives ab, X, cd and returns 3.
    /// </summary>
    private int InsertRun(int characterIndex, Func<RunSettings, RunBase> newRunGenerator, RunSettings? settings = null)
    {
        UndoStack?.BeginCommit(UndoActionTypes.Text.ToAction());
        StartChange();

        var index = characterIndex;
        var paragraph = FindParagraph(ref index);
        var relativeIndex = index;
        RunBase? found = FindRun(paragraph, ref relativeIndex);
        var newRun = newRunGenerator((settings ?? (found?.Settings is not null ? found.Settings : new RunSettings())).Clone());

        var foundIndex = found is not null ? paragraph?.GetRunIndex(found) ?? 0 : 0;
        if (found is not null)
        {
            if (relativeIndex > 0 && relativeIndex < found.Length)
            {
                var splitRun = SplitRun(found, relativeIndex);
                if (splitRun != null)
                    paragraph?.InsertRun(splitRun, foundIndex + 1);
            }
            else if (index == 0)
                foundIndex--;
        }

        characterIndex += newRun.Length;
        paragraph?.InsertRun(newRun, foundIndex + 1);
        CompactRuns();

        FinishChange();
        UndoStack?.EndCommit();
        return characterIndex;
    }

    /// <summary>
    /// The new paragraph receives the tail of the split run and every run after it, moved out of
    /// the original. Returns null when the index is past the text or no run is found.
    /// </summary>
    private Paragraph? SplitParagraph(Paragraph paragraph, int characterIndex, ParagraphSettings? paragraphSettings = null)
    {
        if (paragraph is null || characterIndex > paragraph.TextLength)
            return null;

        var found = FindRun(paragraph, ref characterIndex, true);
        paragraphSettings = paragraphSettings?.Clone() ?? paragraph.Settings?.Clone() ?? new();
        if (found is null)
            return null;

        var newParagraph = new Paragraph(paragraphSettings);
        var foundIndex = paragraph.GetRunIndex(found) + 1;
        var runSplit = SplitRun(found, characterIndex);
        if (runSplit != null)
            newParagraph.AddRun(runSplit);
        while (foundIndex < paragraph.RunCount)
        {
            found = paragraph[foundIndex];
            paragraph.RemoveRunAt(foundIndex);
            newParagraph.AddRun(found);
        }

        return newParagraph;
    }

    /// <summary>
    /// Returns null when no split happens; otherwise the run keeps its head and the returned run
    /// holds the rest.
    /// </summary>
    private RunBase? SplitRun(RunBase? run, int characterIndex) => run is not null && run.CanSplit(characterIndex) ? run.Split(characterIndex) : null;

    /// <summary>
    /// Matches by reference and returns -1 when the paragraph is absent.
    /// </summary>
    private int GetParagraphIndex(Paragraph? paragraph) => _paragraphs.FindIndex(p => ReferenceEquals(p, paragraph));

    /// <summary>
    /// Brackets nest. Only the FinishChange that brings the level back to zero can raise
    /// DocumentChanged.
    /// </summary>
    private void StartChange() => _changeLevel++;

    private void FinishChange()
    {
        // Reports with hasActualChanges false, so a bracket with no change reported inside it
        // stays silent.
        _changeLevel--;
        OnDocumentChanged(false);
    }

    private void OnAppearanceChanged() => AppearanceChanged?.Invoke(this);

    private void OnDocumentChanged() => OnDocumentChanged(true);

    private void OnDocumentChanged(bool hasActualChanges)
    {
        // Skipped completely while deserializing, without even recording that a change happened.
        if (IsDeserializing)
            return;
        if (hasActualChanges)
            _hasActualChanges = true;
        // At the outermost level, the document-wide Attributes are rebuilt from the content. The
        // clone taken before rebuilding lets undo restore the earlier attributes, and the clone
        // taken after lets redo reapply the rebuilt ones.
        if (_changeLevel == 0 && _hasActualChanges)
        {
            if (UndoStack is not null && UndoStack.IsRecording)
            {
                TextDocumentAttributes attributes = Attributes.Clone();
                UndoStack?.Commit(() => Attributes = attributes, () => { });
            }
            Attributes.BeginSuppressOnSettingsChanged();
            var firstPara = _paragraphs.FirstOrDefault();
            var firstRun = _paragraphs.SelectMany(p => p).FirstOrDefault();
            var anyScriptLevel = false;
            // When the first run is raised or lowered and there are several runs, the source
            // becomes the first run with ScriptLevel 0. Its values are then taken for every run
            // property without the all-runs-agree check. If no run has level 0, no run property is
            // copied.
            if (firstRun?.Settings is not null && firstRun.Settings.ScriptLevel != 0)
            {
                var areSeveralRuns = _paragraphs.Sum(p => p.Count()) > 1;
                if (areSeveralRuns)
                {
                    firstRun = _paragraphs.SelectMany(p => p).FirstOrDefault(r => r.Settings?.ScriptLevel == 0);
                    anyScriptLevel = true;
                }
            }
            // A paragraph property is copied when every paragraph agrees with the first one. Tab
            // stops are copied from the first paragraph regardless.
            foreach (var pi in ParagraphSettingsPropertiesWithAttributes)
            {
                if (firstPara is null)
                    break;
                var value = pi.Property.GetValue(firstPara.Settings);
                if (_paragraphs.All(p => object.Equals(p.Settings?.GetType().GetProperty(pi.Property.Name)?.GetValue(p.Settings), value)) ||
                    pi.Attribute?.Type == TextAttributeType.TabStops)
                {
                    SetParagrapSettingsAttributeValue(_attributes.ParagraphSettings, pi.Property, value, pi.Attribute ?? new(TextAttributeType.None));
                }
            }
            foreach (var pi in RunSettingsPropertiesWithAttributes)
            {
                if (firstRun is null)
                    break;
                // Stroke color is left alone while the current document attributes have no visible
                // stroke.
                if (pi.Property.Name == nameof(RunSettings.StrokeColor) && !_attributes.RunSettings.IsStrokeVisible)
                    continue;
                var value = pi.Property.GetValue(firstRun.Settings);
                if (_paragraphs.SelectMany(p => p).Select(r => r.Settings).All(s => object.Equals(s?.GetType().GetProperty(pi.Property.Name)?.GetValue(s), value)) || anyScriptLevel)
                {
                    // Fills are cloned, so the attributes never share a fill object with a run.
                    if (pi.Attribute?.Type == TextAttributeType.Fill)
                    {
                        var fill = value as TextFillBase;
                        pi.Property.SetValue(_attributes.RunSettings, fill?.Clone());
                    }
                    else
                        pi.Property.SetValue(_attributes.RunSettings, value);
                }
            }
            if (UndoStack is not null && UndoStack.IsRecording)
            {
                TextDocumentAttributes attributes = Attributes?.Clone() ?? new(UndoStack);
                UndoStack?.Commit(() => { } , () => Attributes = attributes);
            }
            Attributes?.EndSuppressOnSettingsChanged();
            _hasActualChanges = false;

            DocumentChanged?.Invoke(this);
        }
    }

    /// <summary>
    /// Tab stops are copied stop by stop into the existing collection rather than replacing it.
    /// Other properties are written only when they have a public setter, since GetSetMethod returns
    /// null otherwise.
    /// </summary>
    private static void SetParagrapSettingsAttributeValue(ParagraphSettings settings, PropertyInfo pi, object? value, TextDocumentAttribute attribute)
    {
        if (attribute.Type == TextAttributeType.TabStops)
        {
            if (value is TabStopCollection tabStops)
            {
                settings.TabStops.Clear();
                tabStops.ForEach(t => settings.TabStops.AddStop(t.Position, t.Type));
            }
        }
        else if (pi.GetSetMethod() != null)
            pi.SetValue(settings, value);
    }

    private void OnParagraphChanged(Paragraph paragraph) => OnDocumentChanged(true);

    private void OnParagraphAppearanceChanged(Paragraph paragraph) => OnAppearanceChanged();

    private void OnListSettingsChanged(ListSettingsCollection listSettings) => OnDocumentChanged(true);

    public static bool operator==(TextDocument? lhs, TextDocument? rhs) => lhs.NullableEquals(rhs);
    public static bool operator!=(TextDocument? lhs, TextDocument? rhs) => !lhs.NullableEquals(rhs);
}
