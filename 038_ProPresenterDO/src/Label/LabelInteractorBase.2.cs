using System.Windows.Media;
using Pro.Common.Collections;
using Pro.DO.Label;

namespace ProPresenter.DO.Label;

/// <summary>
/// Represents an interface for interacting with labels and their associated categories.
/// </summary>
public interface ILabelInteractor
{
    /// <summary>
    /// Additional label text.
    /// </summary>
    string SaveLabel { get; }

    /// <summary>
    /// Optional collection of labels supplied by user preferences.
    /// </summary>
    public IEnumerable<ILabel>? Labels { get; }

    /// <summary>
    /// Determines whether there are multiple target labels.
    /// </summary>
    public bool MultipleTargets { get; }

    /// <summary>
    /// Determines whether there are multiple target label colors.
    /// </summary>
    public bool MultipleColors { get; }

    /// <summary>
    /// Target label for this context and category.
    /// </summary>
    public ILabel? Target { get; }

    /// <summary>
    /// Applies the current color change to targets.
    /// </summary>
    public void ApplyChange(ILabel preset);

    /// <summary>
    /// Applies the current color change to targets.
    /// </summary>
    public void ApplyChange(string name, Color color);

    /// <summary>
    /// Saves the current color to the application preferences.
    /// </summary>
    public void SaveToPreferences(string name, Color color);
}

/// <summary>
/// Shared logic for label dialogs. Target state comes from the context, and presets are set by
/// subclasses.
/// </summary>
public abstract class LabelInteractorBase : ILabelInteractor
{
    private readonly ILabelContext _context;

    public LabelInteractorBase(ILabelContext context)
    {
        _context = context;
    }

    public abstract string SaveLabel { get; }

    public IEnumerable<ILabel>? Labels { get; protected set; }

    /// <summary>
    /// True when any distinct target differs in text from the main target. False when there are no
    /// targets.
    /// </summary>
    public bool MultipleTargets => _context.Targets?.NonNull().Distinct().Any(l => l.Text != Target?.Text) is true;

    public bool MultipleColors => _context.Targets?.NonNull().Distinct().Any(l => l.Color != Target?.Color) is true;

    public ILabel? Target => _context.Target;

    public abstract void ApplyChange(ILabel preset);

    public abstract void ApplyChange(string name, Color color);

    public abstract void SaveToPreferences(string name, Color color);

    /// <summary>
    /// True for a null label, or for a label that is one of the presets, or whose text matches no
    /// preset and either there is only one target or the text is non-empty. Otherwise, applying
    /// would clash with an existing preset of the same name.
    /// </summary>
    protected bool CanApply(ILabel? label) =>
        label is null || Labels?.FirstOrDefault(l => l.Text == label?.Text) is var matchingLabel
                      && (Labels?.Contains(label) is true || !MultipleTargets && matchingLabel is null || matchingLabel is null && !string.IsNullOrEmpty(label.Text));
}
