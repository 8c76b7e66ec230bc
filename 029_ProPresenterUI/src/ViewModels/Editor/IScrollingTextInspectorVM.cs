/*
 * Configures text scrolling: on/off, rate, repeat and repeat distance, direction, off-screen
 * start, linking, and left and right fade. Start position is switched on and off through separate
 * parameterless commands.
 */
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using Pro.UI.Components;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Editor;

public interface IScrollingTextInspectorVM
{
    #region Public Properties

    public bool ShouldScrollText { get; set; }

    public double ScrollRate { get; set; }

    public bool ShouldRepeat { get; set; }

    public double RepeatDistance { get; set; }

    public ScrollingType ScrollDirection { get; set; }

    public bool StartsOffScreen { get; set; }
    public bool IsLinked {get;set;}
    public double FadeLeft { get; set; }

    public double FadeRight { get; set; }

    #endregion
    

    #region Commands

    public ICommand EnableStartPositionCommand { get; }
    public ICommand DisableStartPositionCommand { get; }



    


    #endregion
}
