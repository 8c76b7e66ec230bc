/*
 * Applies a chosen or newly entered group label to the arranged cues of a label context. A label
 * that CanApply accepts is assigned outright. Otherwise the user is asked to confirm, and a
 * confirmed change only recolors the cues and the matching presets. GroupLabelPrompt supplies the
 * default confirmation dialog.
 */
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.DO.Label;
using Pro.Localization;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Label;

public class GroupLabelInteractor : LabelInteractorBase
{
    private readonly ILabelPrompt _prompt;
    private readonly GroupLabelContext _context;
    public override string SaveLabel { get; } = LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label");

    public GroupLabelInteractor(GroupLabelContext context, IEnumerable<ILabel>? presets = null, ILabelPrompt? prompt = null) : base(context)
    {
        _context = context;
        Labels = presets ?? DataVault.GroupLabels;
        _prompt = prompt ?? new GroupLabelPrompt();
    }

    public override void ApplyChange(string name, Color color)
    {
        ApplyChange(new GroupLabel(name, color));
    }

    public override void ApplyChange(ILabel label)
    {
        var cues = _context.Cues;

        // The first cue's parent presentation handles the change for all cues; with no cues or no
        // parent, nothing happens.
        if (cues?.FirstOrDefault()?.Source.ParentPresentation is not { } parent)
            return;

        if (CanApply(label))
        {
            parent.AssignGroupLabel(label as GroupLabel, cues);
        }
        else if (_prompt.ConfirmOverwrite(label.Text))
        {
            // Presets whose text equals any target cue's current group name take the new color.
            Labels?.Where(l => cues?.Select(c => c.GroupLabel?.Text).Contains(l.Text) is true)
                .ForEach(l => l.Color = label.Color);
            // A label without a color recolors the cues as Transparent.
            parent.AssignGroupColor(label.Color ?? Colors.Transparent, cues!);
        }
    }

    public override void SaveToPreferences(string name, Color color)
    {
        DataVault.GroupLabels?.Add(new GroupLabel(name, color));
    }
}

internal class GroupLabelPrompt : ILabelPrompt
{
    public bool ConfirmOverwrite(string name)
    {
        return Pro.UI.DialogService.MessageDialogService.ShowSimpleContent(string.Empty, LocalizedStrings.Get("PRESENTATION_LABEL_DIALOG_CONFIRM_GROUP_COLOR_CHANGE_message", name));
    }
}
