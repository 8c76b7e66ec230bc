/*
 * Keeps the document-wide settings together with three owned parts (margins, shadow, chord chart)
 * and turns any change among them into one SettingsChanged signal. The constructor subscribes the
 * object's own PropertyChanged and each part's PropertyChanged to one handler, so a caller
 * watching SettingsChanged never has to track the parts separately. The undoable setters commit
 * their entries from the SetValue callback, and the UndoStack setter passes the same stack down to
 * every part. Clone goes through the private constructor with freshly cloned parts, so the copy
 * gets its own subscriptions. Equality and hashing cover the same five fields plus the three
 * parts.
 */
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text;

/// <summary>
/// Document-wide text settings: vertical alignment, line transform, scaling, margins, shadow and
/// chord chart. SettingsChanged is raised for a change here or in the margins, shadow or chord
/// chart. Changes are recorded on UndoStack when one is attached; the stack is handed on to the
/// parts.
/// </summary>
public class TextDocumentSettings : NotifyPropertyChangedBase, IEquatable<TextDocumentSettings>, ICloneable<TextDocumentSettings>
{
    private DocumentAlignment _alignment;
    private TextTransform _transform;
    private string _transformDelimiter = string.Empty;
    private ScaleMode _scaleMode;
    private double _layoutWidth;
    private UndoStack? _undoStack;

    public event Action? SettingsChanged;

    /// <summary>
    /// Starts from default-constructed parts, so a new settings object never has a null part.
    /// </summary>
    public TextDocumentSettings() : this(new Margins(), new Shadow(), new ChordPro()) { }

    /// <summary>
    /// Shared by the public constructor and Clone, so every instance wires its parts to
    /// SettingsChanged the same way.
    /// </summary>
    private TextDocumentSettings(Margins margins, Shadow shadow, ChordPro chordPro)
    {
        Margins = margins;
        Shadow = shadow;
        ChordPro = chordPro;
        // Listening to its own PropertyChanged means every setter below, including the
        // non-undoable LayoutWidth, also raises SettingsChanged.
        PropertyChanged += OnPartChanged;
        Margins.PropertyChanged += OnPartChanged;
        Shadow.PropertyChanged += OnPartChanged;
        ChordPro.PropertyChanged += OnPartChanged;
    }

    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            // Every part gets the stack, null included, so setting null stops recording for the
            // whole settings tree.
            _undoStack = value;
            Margins.UndoStack = value;
            Shadow.UndoStack = value;
            ChordPro.UndoStack = value;
        }
    }

    public Margins Margins { get; }
    public Shadow Shadow { get; }
    public ChordPro ChordPro { get; }

    public DocumentAlignment Alignment
    {
        get => _alignment;
        set => SetValue(nameof(Alignment), ref _alignment, value,
            (o, n) => _undoStack?.Commit(UndoActionTypes.DocumentAlignment.ToAction(), this, nameof(Alignment), o, n));
    }

    public TextTransform Transform
    {
        get => _transform;
        set => SetValue(nameof(Transform), ref _transform, value,
            (o, n) => _undoStack?.Commit(UndoActionTypes.DocumentTransform.ToAction(), this, nameof(Transform), o, n));
    }

    public string TransformDelimiter
    {
        get => _transformDelimiter;
        set => SetValue(nameof(TransformDelimiter), ref _transformDelimiter, value,
            (o, n) => _undoStack?.Commit(UndoActionTypes.DocumentTransformDelimiter.ToAction(), this, nameof(TransformDelimiter), o, n));
    }

    public ScaleMode ScaleMode
    {
        get => _scaleMode;
        set => SetValue(nameof(ScaleMode), ref _scaleMode, value,
            (o, n) => _undoStack?.Commit(UndoActionTypes.DocumentScaleBehavior.ToAction(), this, nameof(ScaleMode), o, n));
    }

    /// <summary>The RTF paper width; it is carried through reading and writing only.</summary>
    public double LayoutWidth
    {
        get => _layoutWidth;
        // Takes no undo callback, so a width change is never recorded on the stack, although it
        // still raises SettingsChanged.
        set => SetValue(nameof(LayoutWidth), ref _layoutWidth, value);
    }

    private void OnPartChanged(object? sender, PropertyChangedEventArgs e) => SettingsChanged?.Invoke();

    /// <summary>Copies the values only; the copy has no undo stack.</summary>
    public TextDocumentSettings Clone() => new(Margins.Clone(), Shadow.Clone(), ChordPro.Clone())
    {
        _alignment = _alignment,
        _transform = _transform,
        _transformDelimiter = _transformDelimiter,
        _scaleMode = _scaleMode,
        _layoutWidth = _layoutWidth,
    };

    /// <summary>
    /// Uses the same fields and parts that Equals compares, so equal settings hash alike.
    /// </summary>
    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_alignment, _transform, _transformDelimiter, _scaleMode, _layoutWidth, Margins, Shadow, ChordPro);

    public override bool Equals(object? obj) => obj is TextDocumentSettings other && Equals(other);

    public bool Equals(TextDocumentSettings? other) =>
        other is not null &&
        _alignment == other._alignment &&
        _transform == other._transform &&
        _transformDelimiter == other._transformDelimiter &&
        _scaleMode == other._scaleMode &&
        _layoutWidth == other._layoutWidth &&
        Margins == other.Margins &&
        Shadow == other.Shadow &&
        ChordPro == other.ChordPro;

    public static bool operator ==(TextDocumentSettings? lhs, TextDocumentSettings? rhs) => lhs.NullableEquals(rhs);
    public static bool operator !=(TextDocumentSettings? lhs, TextDocumentSettings? rhs) => !lhs.NullableEquals(rhs);
}
