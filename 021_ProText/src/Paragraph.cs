/*
 * Holds a paragraph's ordered runs and its settings, and forwards their change events as the
 * paragraph's own. Runs and settings are subscribed to when added or assigned and unsubscribed
 * when removed or replaced, so only current members raise the paragraph's events. The undo stack
 * is passed down to the settings and to every run. Each run insertion or removal is committed
 * together with its inverse, so it can be undone and redone.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Utility;
using Pro.Text.Reversibility;

namespace Pro.Text;

/// <summary>
/// One paragraph of a text document: its settings and its runs in order. Its text has no
/// paragraph mark; the document adds one per paragraph. Run insertions and removals are recorded
/// on UndoStack when one is attached, and the stack is handed to the settings and every run.
/// ParagraphChanged is raised for a change of the runs or settings, AppearanceChanged for a change
/// that alters only how they look.
/// </summary>
public class Paragraph : IEnumerable<RunBase>, IEquatable<Paragraph>
{
    private readonly List<RunBase> _runs = [];
    /// <summary>
    /// The constructor sets this through Settings before any other member runs, so the rest of the
    /// class treats it as never null.
    /// </summary>
    private ParagraphSettings _settings = null!;
    private UndoStack? _undoStack;

    public event Action<Paragraph>? ParagraphChanged;
    public event Action<Paragraph>? AppearanceChanged;

    public Paragraph(ParagraphSettings? settings) => Settings = settings ?? new ParagraphSettings();

    public ParagraphSettings Settings
    {
        get => _settings;
        private set
        {
            // This is null only during construction; otherwise the old settings are unhooked so
            // they stop raising this paragraph's events.
            if (_settings != null)
            {
                _settings.PropertyChanged -= OnSettingsChanged;
                _settings.TabStops.CollectionChanged -= OnTabStopsChanged;
            }
            _settings = value;
            _settings.PropertyChanged += OnSettingsChanged;
            _settings.TabStops.CollectionChanged += OnTabStopsChanged;
            // The new settings take over the paragraph's current undo stack, and the assignment
            // itself raises ParagraphChanged.
            _settings.UndoStack = _undoStack;
            OnParagraphChanged();
        }
    }

    public UndoStack? UndoStack
    {
        get => _undoStack;
        set
        {
            _undoStack = value;
            _settings.UndoStack = value;
            _runs.ForEach(r => r.UndoStack = value);
        }
    }

    public int RunCount => _runs.Count;

    public RunBase this[int index] => _runs[index];

    public int TextLength => _runs.Sum(r => r.Length);

    public string AllText => string.Concat(_runs.Select(r => r.PlainText));

    /// <summary>
    /// The paragraph keeps the result of Clone, not the argument itself.
    /// </summary>
    public void AssignSettings(ParagraphSettings settings) => Settings = settings.Clone();

    /// <summary>
    /// Runs are compared by reference, so a distinct but equal run is not found and the method
    /// returns -1.
    /// </summary>
    public int GetRunIndex(RunBase run) => _runs.FindIndex(r => ReferenceEquals(r, run));

    public void AddRun(RunBase run) => InsertRun(run, _runs.Count);

    public void InsertRun(RunBase run, int index)
    {
        run.UndoStack = _undoStack;
        run.RunChanged += OnRunChanged;
        run.AppearanceChanged += OnRunAppearanceChanged;
        _runs.Insert(index, run);
        // Undo removes the run at the same index and redo inserts it there again, which requires
        // the runs before it to be unchanged by then.
        _undoStack?.Commit(UndoActionTypes.Text.ToAction(consecutive: false), () => RemoveRunAt(index), () => InsertRun(run, index));
        OnParagraphChanged();
    }

    public void RemoveRun(RunBase run)
    {
        int index = GetRunIndex(run);
        // A run that is not in this paragraph is ignored.
        if (index >= 0)
            RemoveRunAt(index);
    }

    public void RemoveRunAt(int index)
    {
        RunBase run = _runs[index];
        run.RunChanged -= OnRunChanged;
        run.AppearanceChanged -= OnRunAppearanceChanged;
        _runs.RemoveAt(index);
        _undoStack?.Commit(UndoActionTypes.Text.ToAction(consecutive: false), () => InsertRun(run, index), () => RemoveRunAt(index));
        OnParagraphChanged();
    }

    /// <summary>Empties the paragraph but keeps its first run, cleared, so its formatting stays.</summary>
    public void Clear()
    {
        // Runs are removed from the end through RemoveRunAt, so each removal is committed to the
        // undo stack and raises ParagraphChanged; an empty paragraph is left as it is.
        while (_runs.Count > 1)
            RemoveRunAt(_runs.Count - 1);
        if (_runs.Count == 1)
            _runs[0].Clear();
    }

    private void OnParagraphChanged() => ParagraphChanged?.Invoke(this);

    private void OnRunChanged(RunBase run) => OnParagraphChanged();

    private void OnRunAppearanceChanged(RunBase run) => AppearanceChanged?.Invoke(this);

    private void OnSettingsChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Settings changes that only alter appearance raise AppearanceChanged instead of
        // ParagraphChanged.
        if (e is AppearancePropertyChangedEventArgs)
            AppearanceChanged?.Invoke(this);
        else
            OnParagraphChanged();
    }

    private void OnTabStopsChanged(object? sender, NotifyCollectionChangedEventArgs e) => OnParagraphChanged();

    public IEnumerator<RunBase> GetEnumerator() => _runs.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>
    /// Only the settings and the run count are hashed, and equal paragraphs always share both.
    /// </summary>
    public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_settings, _runs.Count);

    public override bool Equals(object? obj) => obj is Paragraph other && Equals(other);

    public bool Equals(Paragraph? other) =>
        other is not null &&
        _settings == other._settings &&
        _runs.SequenceEqual(other._runs);

    public static bool operator ==(Paragraph? lhs, Paragraph? rhs) => lhs.NullableEquals(rhs);
    public static bool operator !=(Paragraph? lhs, Paragraph? rhs) => !lhs.NullableEquals(rhs);
}
