/*
 * Describes the scrolling text settings of an inspector: whether text scrolls, its rate, repeat
 * and repeat distance, direction, off-screen start, linking and left and right fades. It also
 * offers two commands that turn the start position on and off.
 */
using ProPresenter.DO.Slide.Custom.Elements.Scrollers;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Mathematics;
using Pro.DO.Transitions;
using Pro.Localization;

namespace ProPresenter.UI.ViewModels
{
    /// <summary>
    /// Unlike most view models here, it does not extend INotifyPropertyChanged, so views are not
    /// told when values change in code.
    /// </summary>
    public interface IScrollingTextInspectorVM
    {
        bool ShouldScrollText { get; set; }
        double ScrollRate { get; set; }
        bool ShouldRepeat { get; set; }
        double RepeatDistance { get; set; }
        ScrollingType ScrollDirection { get; set; }
        bool StartsOffScreen { get; set; }
        bool IsLinked { get; set; }

        double FadeLeft { get; set; }
        double FadeRight { get; set; }

        /// <summary>
        /// Enabling and disabling the start position are separate parameterless commands rather
        /// than one toggle.
        /// </summary>
        ICommand EnableStartPositionCommand { get; }
        ICommand DisableStartPositionCommand { get; }
    }
}
