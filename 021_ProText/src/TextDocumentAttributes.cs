using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;

namespace Pro.Text;

/// <summary>
/// Holds the paragraph settings and the default run settings of a text document.
/// </summary>
public class TextDocumentAttributes
{
    private ParagraphSettings _paragraphSettings = null!;
    private RunSettings _runSettings = null!;

    private bool _suppressOnSettingsChanged;

    /// <summary>
    /// Gets or sets the paragraph settings.
    /// </summary>
    public ParagraphSettings ParagraphSettings
    {
        get => _paragraphSettings;
        [MemberNotNull(nameof(_paragraphSettings))]
        set
        {
            if (!ReferenceEquals(_paragraphSettings, value))
            {
                if (_paragraphSettings is not null)
                {
                    _paragraphSettings.PropertyChanged -= OnSettingsChanged;
                    _paragraphSettings.TabStops.CollectionChanged -= TabStops_CollectionChanged;

                    // Detaches every tab stop from the outgoing settings; otherwise their Position
                    // or Type edits would keep raising SettingsChanged on this instance.
                    _paragraphSettings.TabStops.ForEach(t => { t.PropertyChanged -= TabStops_PropertyChanged; });
                }

                _paragraphSettings = value;
                _paragraphSettings.PropertyChanged += OnSettingsChanged;
                _paragraphSettings.TabStops.CollectionChanged += TabStops_CollectionChanged;

                _paragraphSettings.TabStops.ForEach(t => { t.PropertyChanged += TabStops_PropertyChanged; });

                // Raised with null args, which is not AppearancePropertyChangedEventArgs, so
                // replacing the paragraph settings always counts as a document settings change
                // rather than an appearance change.
                OnSettingsChanged(this, null!);
            }
        }
    }

    /// <summary>
    /// Gets or sets the default run settings.
    /// </summary>
    public RunSettings RunSettings
    {
        get => _runSettings;
        [MemberNotNull(nameof(_runSettings))]
        set
        {
            // Captured before any handler changes. Assigning the same instance still removes and
            // re-adds the handler, which keeps exactly one subscription, but raises no event.
            var isChanged = !ReferenceEquals(_runSettings, value);

            if (_runSettings is not null)
            {
                _runSettings.PropertyChanged -= OnSettingsChanged;
            }

            if (isChanged)
            {
                _runSettings = value;
            }
            
            // Unsubscribe then subscribe always runs, so repeated assignment of one object never
            // stacks handlers.
            _runSettings.PropertyChanged += OnSettingsChanged;

            if (isChanged)
            {
                OnSettingsChanged(this, new PropertyChangedEventArgs(nameof(RunSettings)));
            }
        }
    }

    /// <summary>
    /// Raised when any of the attributes in the settings is changed.
    /// </summary>
    public event Action? SettingsChanged;

    /// <summary>
    /// Raised when a setting related to a text geometry's appearance is changed.
    /// </summary>
    public event Action? AppearanceChanged;

    /// <summary>
    /// Initializes a new instance of the <see cref="TextDocumentAttributes"/> class.
    /// </summary>
    public TextDocumentAttributes(UndoStack undoStack)
    {
        ParagraphSettings = new ParagraphSettings { UndoStack = undoStack };
        RunSettings = new RunSettings { UndoStack = undoStack };
    }

    private TextDocumentAttributes(TextDocumentAttributes source)
    {
        // Clones carry no subscriptions from the source; the setters wire fresh handlers onto the
        // copies, so edits to a clone never notify the original.
        ParagraphSettings = source.ParagraphSettings.Clone();
        RunSettings = source.RunSettings.Clone();
    }

    /// <summary>
    /// Returns a clone of the current instance.
    /// </summary>
    /// <returns>A new instance with the same settings.</returns>
    public TextDocumentAttributes Clone() => new(this);

    /// <summary>
    /// Prevents any events from firing when individual settings are adjusted. This allows quick setting of multiple
    /// properties while only triggering the settings changed event once.
    /// </summary>
    public void BeginSuppressOnSettingsChanged() => _suppressOnSettingsChanged = true;

    /// <summary>
    /// Stops suppressing the specialized on settings changed method.
    /// </summary>
    public void EndSuppressOnSettingsChanged() => _suppressOnSettingsChanged = false;

    /// <summary>
    /// Compares two <see cref="TextDocumentAttributes"/> for equality.
    /// </summary>
    /// <param name="obj">The object to compare against.</param>
    /// <returns>True if all settings are equal, false otherwise.</returns>
    public override bool Equals(object? obj)
    {
        return obj is TextDocumentAttributes settings && 
            settings.ParagraphSettings.Equals(ParagraphSettings) &&
            settings.RunSettings.Equals(RunSettings);
    }

    /// <summary>
    /// Creates a unique hash code for the instance.
    /// </summary>
    /// <returns>The hash code as an integer.</returns>
    public override int GetHashCode()
    {
        // Summing the two hashes keeps objects that are equal by Equals on the same hash, because
        // Equals compares exactly these two parts.
        return ParagraphSettings.GetHashCode() + RunSettings.GetHashCode();
    }

    /// <summary>
    /// Assigns an undo stack to the settings.
    /// </summary>
    /// <param name="undoStack">The undo stack.</param>
    public void SetUndoStack(UndoStack undoStack)
    {
        ParagraphSettings.UndoStack = undoStack;
        RunSettings.UndoStack = undoStack;
    }

    /// <summary>
    /// Appearance-only changes go to AppearanceChanged and never to SettingsChanged; all other
    /// args, including null, go to SettingsChanged.
    /// </summary>
    private void OnSettingsChanged(object? sender, PropertyChangedEventArgs? e)
    {
        if (e is AppearancePropertyChangedEventArgs)
        {
            OnAppearanceChanged();
        }
        else
        {
            OnDocumentSettingsChanged();
        }
    }

    private void OnAppearanceChanged()
    {
        AppearanceChanged?.Invoke();
    }

    private void TabStops_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        // Moves tab stop subscriptions in step with the collection so added stops are watched and
        // removed ones are released. A Reset notification carries no OldItems, so handlers on
        // cleared stops stay attached.
        if (e.OldItems is not null) e.OldItems.OfType<TabStop>().ForEach(t => { t.PropertyChanged -= TabStops_PropertyChanged; });
        if (e.NewItems is not null) e.NewItems.OfType<TabStop>().ForEach(t => { t.PropertyChanged += TabStops_PropertyChanged; });

        OnDocumentSettingsChanged();
    }

    private void TabStops_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            // Only these two tab stop properties count as a settings change; other property
            // changes on a tab stop are ignored.
            case "Position":
            case "Type":
                OnDocumentSettingsChanged();
                break;
        }
    }

    private void OnDocumentSettingsChanged()
    {
        // Suppression applies only to document settings events; AppearanceChanged still fires
        // while suppressed. Ending suppression does not replay changes that were skipped.
        if (_suppressOnSettingsChanged)
        {
            return;
        }

        SettingsChanged?.Invoke();
    }
}
