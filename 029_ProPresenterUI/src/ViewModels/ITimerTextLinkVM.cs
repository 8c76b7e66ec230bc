/*
 * Base contract for timer-style text links; its one member is FormatDataVM, the format settings
 * shared with derived link contracts.
 */
namespace ProPresenter.UI.ViewModels
{
    public interface ITimerTextLinkVM
    {
        /// <inheritdoc cref="TimerTextLinkVM.FormatDataVM"/>
        IFormatDataVM FormatDataVM { get; }
    }
}
