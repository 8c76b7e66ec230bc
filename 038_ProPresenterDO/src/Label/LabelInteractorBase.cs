using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.DO.Label;

namespace ProPresenter.DO.Label;

public abstract class LabelInteractorBase : ILabelInteractor
{
    public abstract string SaveLabel { get; } 

    private readonly ILabelContext _context;

    /// <param name="context">
    /// The target(s) you wish to change.
    /// </param>
    public LabelInteractorBase(ILabelContext context)
    {
        _context = context;
    }

    public abstract void ApplyChange(ILabel preset);
    public abstract void ApplyChange(string name, Color color);
    public abstract void SaveToPreferences(string name, Color color);
    
    public IEnumerable<ILabel>? Labels { get; protected set; }
    
    /// <summary>
    /// False when there are no targets. True when any target's text differs from Target's,
    /// including when Target is null.
    /// </summary>
    public bool MultipleTargets => _context.Targets?.NonNull().Distinct().Any(l => l.Text != Target?.Text) == true;
    // Null is a valid value for color, which means "don't show a color"
    public bool MultipleColors => _context.Targets?.NonNull().Distinct().Any(l => l.Color != Target?.Color) == true;

    /// <summary>
    /// The previous label that is applied to all targets, or null of none exists.
    /// </summary>
    public ILabel? Target => _context.Target;

    /// <summary>
    /// Also returns true for a null label, a label already in the presets, or a name not in the
    /// presets when only one name is selected.
    /// </summary>
    protected bool CanApply(ILabel? label)
    {
        var matchingLabel = Labels?.FirstOrDefault(l => l.Text == label?.Text);
        if (label is null || Labels?.Contains(label) == true || (!MultipleTargets && matchingLabel == null)) return true;

        // If the label is new, we can't apply it without adding it beforehand
        // We can't add it until the user has acknowledged they will be overwriting the label in question ("OK")
        return matchingLabel == null && !string.IsNullOrEmpty(label.Text);
    }
}
