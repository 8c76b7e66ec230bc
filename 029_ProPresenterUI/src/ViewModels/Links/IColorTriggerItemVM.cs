/*
 * Exposes one color trigger as an editable pair of a TimeSlice and a Color, with change
 * notifications for bindings.
 */
namespace ProPresenter.UI.ViewModels.Links
{
    using System.ComponentModel;
    using System.Windows.Media;
    using Pro.Common.Time;

    public interface IColorTriggerItemVM : INotifyPropertyChanged
    {
        /// <inheritdoc cref="ColorTriggerItemVM.Time"/>
        TimeSlice Time { get; set; }

        /// <inheritdoc cref="ColorTriggerItemVM.Color"/>
        Color Color { get; set; }
    }
}
