/*
 * Applies a chosen group label to the context's cues through the first cue's parent presentation.
 * If CanApply accepts the label, it is assigned directly. Otherwise the user must confirm an
 * overwrite, after which presets whose text matches any cue's current label take the new color,
 * and the cues are recolored. Presets default to DataVault.GroupLabels and the prompt defaults to
 * a dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.DO.Label;
using Pro.Localization;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Label;

public class GroupLabelInteractor : LabelInteractorBase
{
    // Note: This class is here to provide idiomatic and semantic ways of applying changes

    public override string SaveLabel { get; } = LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label");

    private readonly ILabelPrompt _prompt;
    private readonly GroupLabelContext _context;

    /// <param name="presets">
    /// Defaults to DataVault.GroupLabels.
    /// </param>
    public GroupLabelInteractor(GroupLabelContext context, IEnumerable<ILabel>? presets = null,
                                ILabelPrompt? prompt = null)
        : base(context)
    {
        _context = context;
        Labels = presets ?? DataVault.GroupLabels;
        _prompt = prompt ?? new GroupLabelPrompt();
    }

    public override void ApplyChange(string name, Color color) => ApplyChange(new GroupLabel(name, color));

    public override void ApplyChange(ILabel label)
    {
        var cues = _context.Cues;
        
        // Note: For now we are only supporting arrangement cues.
        var presentation = cues?.FirstOrDefault()?.Source.ParentPresentation;
        // With no cues, or a first cue lacking a presentation, nothing is changed.
        if (presentation is null) return;

        if (CanApply(label))
        {
            presentation.AssignGroupLabel(label as GroupLabel, cues!);
            return;
        }

        if (_prompt.ConfirmOverwrite(label.Text))
        {
            Labels?.Where(l => cues?.Select(c => c.GroupLabel?.Text).Contains(l.Text) == true).ForEach(l => l.Color = label.Color);
            // A label without a color is applied as transparent.
            presentation.AssignGroupColor(label.Color ?? Colors.Transparent, cues!);
        }
    }

    public override void SaveToPreferences(string name, Color color) => DataVault.GroupLabels?.Add(new GroupLabel(name, color));
}
