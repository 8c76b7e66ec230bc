/*
 * Describes slide-text link options: a read-only target source mode, a settable text source mode
 * and a PreserveNotesFormat flag. All three come with PropertyChanged notifications for bindings.
 */
namespace ProPresenter.UI.ViewModels
{
    using DO.Slide.Links;
    using System.ComponentModel;

    public interface ISlideTextLinkVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="SlideTextLinkVM.SlideTargetSourceMode"/>
        SlideTargetSourceMode SlideTargetSourceMode { get; }

        /// <inheritdoc cref="SlideTextLinkVM.SlideTextSourceMode"/>
        SlideTextSourceMode SlideTextSourceMode { get; set;  }

        /// <inheritdoc cref="SlideTextLinkVM.PreserveNotesFormat"/>
        bool PreserveNotesFormat { get; set; }
    }
}
