using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;

using Pro.DO.Label;
using ProPresenter.DO.LiveVideo;

namespace ProPresenter.DO.PanelSourcing
{
	/// <summary>
	/// `IThumbnailSource` is the interface the panel UI uses to render any "thing in a panel".
	/// Because a source is <c>INotifyPropertyChanged</c> and raises <c>VisualInvalidated</c>,
	/// the panel can react when the source changes.
	/// </summary>
	public interface IThumbnailSource : INotifyPropertyChanged, IUniformViewSource
	{
		#region Provide their own display name
		/// <summary>
		/// Source's own display name.
		/// </summary>
		string Name { get; set; }
		#endregion

		#region Optionally customize backing appearance.
		/// <summary>
		/// Whether the source is enabled.
		/// </summary>
		bool IsEnabled { get; }

		/// <summary>
		/// Whether the source is valid.
		/// </summary>
		bool IsValid { get; }

		/// <summary>
		/// Whether the source's media is still pending.
		/// </summary>
		bool IsMediaPending { get; }

		/// <summary>
		/// The desired background color for a thumbnail.
		/// </summary>
		Color BackgroundColor { get; }

		/// <summary>
		/// A video input preview, if available.
		/// </summary>
		LiveVideoInput LiveVideoInput { get; }

		/// <summary>
		/// Name for the label designating a group; otherwise, blank when not assigned to a group.
		/// </summary>
		string LabelName { get; }

		/// <summary>
		/// Color for a group label.
		/// </summary>
		Color LabelColor { get; }

		/// <summary>
		/// Foreground brush for a group label.
		/// </summary>
		Brush LabelForeground { get; }

		/// <summary>
		/// The type of group label.
		/// </summary>
		GroupLabel GroupLabel { get; }

		/// <summary>
		/// Whether or not to display the group label.
		/// </summary>
		bool ShowGroupLabel { get; }

		/// <summary>
		/// Whether or not to display the index of this element.
		/// </summary>
		bool ShowIndex { get; }

		/// <summary>
		/// When <see cref="ShowIndex"/> is <c>true</c>, this is the 0-based index of the element for rendering
		/// purposes.
		/// </summary>
		int Index { get; }

		/// <summary>
		/// Gets the scrims to be rendered over the thumbnail.
		/// </summary>
		IEnumerable<IScrimSource> ScrimItems { get; }
		#endregion

		#region Display build counters
		/// <summary>
		/// Gets a value indicating the number of builds of the displayed thumbnail.
		/// </summary>
		int BuildCount { get; }

		/// <summary>
		/// Gets a value indicating the position of the displayed thumbnail among its builds.
		/// </summary>
		int BuildPosition { get; }
		#endregion

		#region Clip across mismatched aspect ratios
		/// <summary>
		/// Specifies how to scale an image or video when it doesn’t fit its target container.
		/// </summary>
		Pro.ssAPI.ScaleBehavior ScaleBehavior { get; }

		/// <summary>
		/// Specifies which portion of an image or video aligns within a targeted container.
		/// </summary>
		Pro.ssAPI.ScaleAlignment ScaleAlignment { get; }
		#endregion

		#region Renaming
		/// <summary>
		/// Determines whether the source is allowed to rename itself.
		/// </summary>
		bool CanRename { get; }
		#endregion

		#region Behavioral semantics
		/// <summary>
		/// Raised when the source determines that the visualization is invalid.
		/// </summary>
		event System.Action VisualInvalidated;
		#endregion
	}
}
