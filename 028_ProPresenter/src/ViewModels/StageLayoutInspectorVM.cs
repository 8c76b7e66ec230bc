/*
 * Exposes the slide cue being inspected and a command that, once a color edit finishes, hands the
 * previous color to that cue's slide so it can complete the color change.
 */
using ProPresenter.DO.Cues;
using ProPresenter.DO.Events;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.UI.Stage;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Navigation;
using Pro.Common.Components;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Editor;
using Pro.UI.Components;

namespace ProPresenter.ViewModels;

public class StageLayoutInspectorVM : NotifyPropertyChangedBase, IStageLayoutInspectorVM
{
    private SlideCue? _slideCue;

    public SlideCue? SlideCue { get => _slideCue; set => SetValue(nameof(SlideCue), ref _slideCue, value); }

    /// <summary>
    /// A new command is built on every read; it can run only when the pair has an old color and a
    /// cue is set, and it does nothing if the cue has no slide action.
    /// </summary>
    public ICommand<ColorPair?> ColorChangeFinishedCommand => new RelayCommand<ColorPair>(c =>
        {
            c.OldColor!.ThrowWhenNull();
            SlideCue!.ThrowWhenNull();
            SlideCue.SlideAction?.Slide.CompleteColorChange(c.OldColor.Value);
        },
        c => c.OldColor is not null && SlideCue is not null
    );

}
