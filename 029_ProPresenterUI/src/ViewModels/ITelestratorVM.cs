using Pro.Common.Collections;
using Pro.UI.Components;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Settings;

namespace ProPresenter.UI.ViewModels
{
	/// <summary>
	/// Drawing-over-slides screen; ActiveSlide is expected to be one of Slides.
	/// </summary>
	public interface ITelestratorVM: System.ComponentModel.INotifyPropertyChanged
	{
		IImmutableObservableCollection<ArrangedCue> Slides { get; }
		ArrangedCue ActiveSlide { get; }

		TelestratorPreferences Settings { get; }

		/// <summary>
		/// Makes the given slide live.
		/// </summary>
		ICommand<ArrangedCue> TriggerSlideCommand { get; }

		/// <summary>
		/// Wipes the drawing off the output; Cleared tells the drawing surface.
		/// </summary>
		System.Windows.Input.ICommand ClearCommand { get; }
		event System.Action? Cleared;
	}
}
