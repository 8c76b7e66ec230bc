/*
 * Applies a chosen label or color to the slide cues of a label context and publishes a change
 * event after each change. When CanApply refuses a label, the user is asked to confirm, and only
 * colors change.
 */
#region Namespaces

using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Workspaces.Documents;
using Pro.Common.Collections;
using Pro.CoreApplication.Analytics.ChangeEvent.EventBuilder;
using Pro.DO.Analytics;
using Pro.DO.Label;
using Pro.Localization;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

#endregion Namespaces

namespace ProPresenter.DO.Label;

public class SlideLabelInteractor : LabelInteractorBase
{
    #region Fields

    private readonly ILabelPrompt _prompt;
    private readonly ISlideLabelContext _context;

    #endregion Fields

    #region Constructors

    public SlideLabelInteractor(ISlideLabelContext context, IEnumerable<ILabel> presets, ILabelPrompt prompt) : base(context)
    {
        _context = context;
        Labels = presets;
        _prompt = prompt;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// With one target, an empty name clears the label; with several targets it becomes an
    /// empty-named label.
    /// </summary>
    public override void ApplyChange(string name, Color color)
        => ApplyChange(string.IsNullOrEmpty(name) && !MultipleTargets ? null : new ActionLabel(name, color));

    public override void ApplyChange(ILabel label)
    {
        // Distinct keeps a repeated cue from being assigned twice. Only the first cue's
        // presentation is used, and without one nothing happens.
        var cues = _context.Cues.Distinct();
        var pres = cues.FirstOrDefault()?.ParentPresentation;
        if (pres is null) return;
        if (CanApply(label))
        {
            // A label that is not an ActionLabel, null included, is replaced by a new empty-text
            // label.
            pres.AssignSlideLabel(label as ActionLabel ?? new(string.Empty), cues);
            Publish();
        }
        else
        {
            if (_prompt.ConfirmOverwrite(label?.Text))
            {
                // Presets whose text matches a target cue's current label take the new color; a
                // null label gives them null and gives the cues Transparent.
                Labels?.Where(l => _context.Cues.Select(c => c.SlideAction?.Label?.Text).Contains(l.Text))
                        .ForEach(l => l.Color = label?.Color);
                pres.AssignSlideColor(label?.Color ?? Colors.Transparent, cues);
                Publish();
            }
        }
    }

    private void Publish() => EventPublisher.Publish(_context.ToChangedEvent());

    public override string SaveLabel { get; } = LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label");

    public override void SaveToPreferences(string name, Color color) => DataVault.SlideLabels.Add(new ActionLabel(name, color));

    #endregion Methods
}
