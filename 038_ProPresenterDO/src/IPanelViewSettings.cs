using System.ComponentModel;
using System.Windows.Media;

namespace ProPresenter.DO
{
	/// <summary>
	/// Panel view settings interface.
	/// </summary>
	public interface IPanelViewSettings : INotifyPropertyChanged
	{
		/// <summary>
		/// Gets the view type that this group setting is reporting for.
		/// </summary>
		/// <value>The view type.</value>
		PanelViewType ViewType { get; }
		/// <summary>
		/// Whether the panel groups its items; raises PropertyChanged like the other settings.
		/// </summary>
		bool ByGroups { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the panel is using the background color.
		/// </summary>
		/// <value><c>true</c> if use background color; otherwise, <c>false</c>.</value>
		bool UseBackgroundColor { get; set; }
		/// <summary>
		/// Gets or sets the color of the background.
		/// </summary>
		/// <value>The color of the background.</value>
		System.Windows.Media.Color BackgroundColor { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the panel is using the preview color.
		/// </summary>
		/// <value><c>true</c> if use preview color; otherwise, <c>false</c>.</value>
		bool UsePreviewColor { get; set; }
		/// <summary>
		/// Gets or sets the color of the preview.
		/// </summary>
		/// <value>The color of the preview.</value>
		System.Windows.Media.Color PreviewColor { get; set; }
		/// <summary>
		/// Whether media actions are shown in this panel; raises PropertyChanged like the other
		/// settings so views can refresh.
		/// </summary>
		bool ShowMediaActions { get; set; }

	}
}
