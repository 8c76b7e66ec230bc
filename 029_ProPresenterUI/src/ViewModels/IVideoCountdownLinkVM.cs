/*
 * Extends the timer text-link contract for video countdowns, adding IgnoreLoopVM and
 * CountdownSourceVM next to the inherited FormatDataVM.
 */
namespace ProPresenter.UI.ViewModels
{
    public interface IVideoCountdownLinkVM : ITimerTextLinkVM
    {
        /// <inheritdoc cref="VideoCountdownLinkVM.IgnoreLoopVM"/>
        IIgnoreLoopVM IgnoreLoopVM { get; }

        /// <inheritdoc cref="VideoCountdownLinkVM.CountdownSourceVM"/>
        ICountdownSourceVM CountdownSourceVM { get; }
    }
}
