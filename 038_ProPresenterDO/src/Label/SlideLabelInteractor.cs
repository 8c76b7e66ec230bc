/*
 * Applies a chosen label to the slide cues of the given context within their presentation and
 * publishes an analytics event. When CanApply rejects the label, the user is asked to confirm; on
 * consent, presets with matching text take the new color and the cues are recolored instead of
 * relabeled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.DO.Analytics;
using Pro.DO.Label;

namespace ProPresenter.DO.Label;

public class SlideLabelInteractor : LabelInteractorBase
{
    private readonly ILabelPrompt _prompt;
    private readonly ISlideLabelContext _context;

    public override string SaveLabel { get; } = Pro.Localization.LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_SAVE_LABEL_label");
        
    public SlideLabelInteractor(ISlideLabelContext context, IEnumerable<ILabel> presets, ILabelPrompt prompt) : base(context)
    {
        _context = context;
        Labels = presets;
        _prompt = prompt;
    }

        
    
    public override void ApplyChange(string name, System.Windows.Media.Color color)
    {
        // An empty name on a single target passes null, which clears the label. With several
        // targets, a label with the empty name and the chosen color is still built.
        ApplyChange(string.IsNullOrEmpty(name) && !base.MultipleTargets ? null : new ActionLabel(name, color));
    }

    public override void ApplyChange(ILabel label)
    {
        var cues = _context.Cues.Distinct();
        // The first cue's presentation serves all the cues; with no cues, nothing happens.
        var presentation = cues.FirstOrDefault()?.ParentPresentation;

        if (presentation == null)
        {
            return;
        }

        if (CanApply(label))
        {
            presentation.AssignSlideLabel(label as ActionLabel ?? new ActionLabel(string.Empty), cues);
            EventPublisher.Publish(AnalyticsHelper.ToChangedEvent(_context));
        }
        else if (_prompt.ConfirmOverwrite(label?.Text))
        {
            // Presets are matched by text against the cues' current label texts.
            Labels?.Where(l => cues.Select(c => c.SlideAction?.Label?.Text).Contains(l.Text)).ForEach(l => l.Color = label?.Color);
            presentation.AssignSlideColor(label?.Color ?? System.Windows.Media.Colors.Transparent, cues);
            EventPublisher.Publish(AnalyticsHelper.ToChangedEvent(_context));
        }
    }

    public override void SaveToPreferences(string name, System.Windows.Media.Color color)
    {
        DataVault.SlideLabels.Add(new ActionLabel(name, color));
    }
}
