using System.ComponentModel;

using CommunityToolkit.Mvvm.Input;

using Pro.Common.Collections;

using ProPresenter.DO;
using ProPresenter.DO.Slide.Links;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.ViewModels.Editor.Links;

/// <summary>
/// Defines the contract for a view model that manages timer link formatting options and provides properties for controlling
/// display formats, color triggers, and font settings.
/// </summary>
/// <remarks>Implementations of this interface enable binding of timer formatting properties in UI frameworks that
/// support INotifyPropertyChanged. This interface is typically used to facilitate MVVM data binding for timer
/// configuration scenarios within applications that display timers or clocks with customizable formatting.</remarks>
public interface IFormatDataVM : INotifyPropertyChanged
{
	#region Properties
	/// <summary>
	/// Gets the formatting data applied to timer links, including display text, alignment, and style information.
	/// </summary>
	public TimerLinkFormatData FormatData { get; }

	/// <summary>
	/// Gets the view model that manages color triggers for the formatting data.
	/// </summary>
	public IColorTriggersVM ColorTriggersVM { get; }

	/// <summary>
	/// Gets the collection of timer tokens used for formatting timer data.
	/// </summary>
	public TimerTokenCollection TimerTokens { get; }

	/// <summary>
	/// Gets the formatting data associated with the timer.
	/// </summary>
	public TimerFormatData TimerFormatData { get; }

	/// <summary>
	/// Gets or sets the text used to display formatted output.
	/// </summary>
	public string DisplayFormatText { get; set; }

	/// <summary>
	/// Gets or sets the selected timer format style for the hour component.
	/// </summary>
	public TimerFormatStyle SelectedHourFormat { get; set; }

	/// <summary>
	/// Gets or sets the selected timer format style for the minute component.
	/// </summary>
	public TimerFormatStyle SelectedMinuteFormat { get; set; }

	/// <summary>
	/// Gets or sets the selected format style for displaying seconds in the timer.
	/// </summary>
	public TimerFormatStyle SelectedSecondFormat { get; set; }

	/// <summary>
	/// Gets or sets the format style used to display milliseconds in the timer.
	/// </summary>
	public TimerFormatStyle SelectedMillisecondFormat { get; set; }
	#endregion
}

/// <summary>
/// Defines the contract for a view model that exposes an ignore looping setting.
/// Used by the unified Video Countdown link dialog to toggle whether the
/// countdown ignores the underlying video's configured looping.
/// </summary>
public interface IIgnoreLoopVM
{
	/// <summary>
	/// Gets or sets a value indicating whether the target should ignore any looping behavior.
	/// </summary>
	public bool IgnoreLooping { get; set; }
}

/// <summary>
/// Defines a contract for a presentation name text link view model that exposes the relevant source type property.
/// </summary>
/// <remarks>This interface enables consumers to access or modify the source type associated with a presentation
/// name text link. Implementations are expected to provide concrete behavior for how the source type is represented and
/// updated. This interface is intended for scenarios where the source type of a presentation name text link must be
/// dynamically determined or assigned.</remarks>
public interface IPresentationNameTextLinkVM
{
	/// <summary>
	/// Gets or sets the type of source associated with the object or data.
	/// </summary>
	public SourceType SourceType { get; set; }
}

/// <summary>
/// Defines the contract for a view model that manages RSS feed link settings, including content mode, URL, and text
/// delimiter configuration.
/// </summary>
/// <remarks>Implementations of this interface are typically used in data-binding scenarios, such as WPF or other
/// MVVM frameworks, where the view model notifies observers of property changes through the INotifyPropertyChanged
/// interface. All properties support change notification for seamless UI updates.</remarks>
public interface IRssFeedLinkVM : INotifyPropertyChanged
{
	/// <summary>
	/// Gets or sets the mode that determines how content is delivered from the feed to the client.
	/// </summary>
	public RssFeedContentMode ContentMode { get; set; }

	/// <summary>
	/// Gets or sets the URL used to access the RSS feed.
	/// </summary>
	public string Url { get; set; }

	/// <summary>
	/// Gets or sets the string used to separate items when parsing text input.
	/// </summary>
	public string TextDelimiter { get; set; }
}

/// <summary>
/// Defines the contract for a view model that provides properties and commands to manage a slide label text link,
/// including target source selection.
/// </summary>
/// <remarks>Implementations of this interface are expected to expose the target source as a mutable property,
/// enabling changes to the label's association with a specific source. This interface is typically used in UI-driven
/// scenarios where user interaction with the target source selection is required.</remarks>
public interface ISlideLabelTextLinkVM
{
	/// <summary>
	/// Gets or sets the source mode used to determine how the target slide is selected.
	/// </summary>
	public SlideTargetSourceMode TargetSource { get; set; }
}

/// <summary>
/// Defines the contract for a timer text link view model that provides access to timer formatting behavior.
/// </summary>
/// <remarks>Implementations of this interface are expected to expose formatting settings for timer text presentation
/// through the <see cref="FormatDataVM"/> property. This allows consumers to customize how timer values, such as minutes
/// and seconds, are displayed in user interfaces. The interface is intended for scenarios where reusable timer
/// formatting logic is required across different view models or controls.</remarks>
public interface ITimerTextLinkVM
{
	/// <summary>
	/// Gets the view model actions responsible for formatting timer data.
	/// </summary>
	public IFormatDataVM FormatDataVM { get; }
}

/// <summary>
/// Defines the contract for a view model that provides properties and data for configuring video countdown link features,
/// including ignore loop settings and countdown source selection.
/// </summary>
/// <remarks>Implementations of this interface are expected to expose the necessary view models for managing video
/// countdown behavior, such as determining whether to ignore video looping and selecting the countdown's start and end points. This
/// interface extends the timer text link view model, inheriting timer behavior while adding video-specific configuration options.</remarks>
public interface IVideoCountdownLinkVM : ITimerTextLinkVM
{
	/// <summary>
	/// Gets the view model actions related to ignore loop.
	/// </summary>
	public IIgnoreLoopVM IgnoreLoopVM { get; }

	/// <summary>
	/// Gets the view model actions associated with the countdown source.
	/// </summary>
	public ICountdownSourceVM CountdownSourceVM { get; }
}
