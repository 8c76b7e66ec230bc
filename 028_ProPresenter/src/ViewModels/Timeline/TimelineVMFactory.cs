/*
 * Factory for the timeline. It keeps every service a timeline view model needs and creates
 * timeline view models, item view models and tick sections. CreateVM passes the factory itself as
 * the item factory, so each timeline builds its items and tick sections through this same
 * instance.
 */
using ProPresenter.UI.MediaLibrary;
using ProPresenter.UI.ViewModels;
using ProPresenter.UI.ViewModels.Timeline;
using ProPresenter.Controller;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Import;
using ProPresenter.DO.InputActionMap;
using ProPresenter.DO.Media;
using Pro.DO.Transitions;
using Pro.Common.FileSystem;
using Pro.Common.Dispatcher;
using Pro.Common.Time;

namespace ProPresenter.ViewModels.Timeline;

/// <summary>
/// Implements both factory interfaces so that one object can be passed to TimelineVM in both roles.
/// </summary>
public class TimelineVMFactory : ITimelineVMFactory,
	ITimelineItemVMFactory
{
	private readonly IMediaActionService _mediaActionService;
	private readonly ITimecodeService _timeCodeService;
	private readonly IApp _app;
	private readonly ITimelineManager _timelineManager;
	private readonly IInputActions _inputActions;
	private readonly IImportProcessFactory _importProcessFactory;
	private readonly IMediaFactory _mediaFactory;
	private readonly ITransitionDescriptionCollection _transitionDescriptions;
	private readonly IFileFilterProvider _fileFilterProvider;
	private readonly IUiDispatcher _uiDispatcher;
	private readonly IThumbnailDiagnosticPresenter _thumbnailDiagnostics;

	public TimelineVMFactory(IMediaActionService mediaActionService,
		ITimecodeService timeCodeService,
		IApp app,
		ITimelineManager timelineManager,
		IInputActions inputActions,
		IImportProcessFactory importProcessFactory,
		IMediaFactory mediaFactory,
		ITransitionDescriptionCollection transitionDescriptions,
		IFileFilterProvider fileFilterProvider,
		IUiDispatcher uiDispatcher,
		IThumbnailDiagnosticPresenter thumbnailDiagnostics)
	{
		_mediaActionService = mediaActionService;
		_timeCodeService = timeCodeService;
		_app = app;
		_timelineManager = timelineManager;
		_inputActions = inputActions;
		_importProcessFactory = importProcessFactory;
		_mediaFactory = mediaFactory;
		_transitionDescriptions = transitionDescriptions;
		_fileFilterProvider = fileFilterProvider;
		_uiDispatcher = uiDispatcher;
		_thumbnailDiagnostics = thumbnailDiagnostics;
	}

	/// <summary>
	/// Each call returns a new TimelineVM, and all of them share the services injected here.
	/// </summary>
	public ITimelineVM CreateVM() => new TimelineVM(
		_mediaActionService,
		_timeCodeService,
		_app,
		_timelineManager,
		this,
		_inputActions,
		_importProcessFactory,
		_mediaFactory,
		_transitionDescriptions,
		_fileFilterProvider,
		_uiDispatcher,
		_thumbnailDiagnostics);

	/// <summary>
	/// The name pattern is set through an object initializer after the item is constructed from the
	/// timeline info.
	/// </summary>
	public ITimelineItemVM CreateItemVM(DO.Presentation.TimelineItemInfo timelineInfo, DO.Presentation.TimelineItemNamePattern timeline) => new TimelineItemVM(timelineInfo)
	{
		NamePattern = timeline
	};

	public ITimeTickSection CreateTickSection(TimeSlice startTime, TimeSlice duration)
	{
		// Other properties keep their defaults: Name and GroupName are empty, Background and Item
		// are null, FillToNextItem is false and ItemType has its default value.
		return new TimeTickSection { StartTime = startTime, Duration = duration };
	}
}
