/*
 * Builds the view models for prop groups and prop cues, holding every service they need so callers
 * pass only the model object and its parent. The constructor creates one trigger service for the
 * Props trigger source, and every group and cue view model this factory makes shares that
 * instance, so all of them read the same active-prop collection. Group view models also receive
 * the factory itself as their first argument.
 */
using ProPresenter.DO;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Props;
using ProPresenter.Rendering;
using ProPresenter.SendData.Props;
using ProPresenter.UI.ViewModels.Props;
using ProPresenter.Controller;
using Pro.Common.Background;
using Pro.Common.Time.Timer;
using Pro.Common.Dispatcher;

namespace ProPresenter.ViewModels.Props;

public class PropGroupCollectionFactoryVM : IPropGroupCollectionFactoryVM
{
	private readonly IProPresenterResourceService _resourceService;
	private readonly ISlidePreviewService _slidePreviewService;
	private readonly IPropPrompts _propPrompts;
	private readonly IPropAutoClearService _propAutoClearService;
	private readonly ITimerFactory _timerFactory;
	private readonly IAsyncExecutor _asyncExecutor;
	private readonly IMediaProvider _mediaProvider;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly ITriggering _triggerService;
	private readonly IUiDispatcher _uiDispatcher;

	public PropGroupCollectionFactoryVM(IProPresenterResourceService resourceService,
										ISlidePreviewService slidePreviewService,
										IPropPrompts propPrompts,
										ITriggeringFactory triggeringFactory,
										IPropAutoClearService propAutoClearService,
										ITimerFactory timerFactory,
										IAsyncExecutor asyncExecutor,
										IMediaProvider mediaProvider,
										IProPresenterDOFactoryProvider factoryProvider,
										IUiDispatcher uiDispatcher)
	{
		_resourceService = resourceService;
		_slidePreviewService = slidePreviewService;
		_propPrompts = propPrompts;
		_propAutoClearService = propAutoClearService;
		_timerFactory = timerFactory;
		_asyncExecutor = asyncExecutor;
		_mediaProvider = mediaProvider;
		_factoryProvider = factoryProvider;
		// Created once here instead of per view model, which keeps IsActive and the active-prop
		// notifications consistent across all cues.
		_triggerService = triggeringFactory.Create(TriggerSource.Props);
		_uiDispatcher = uiDispatcher;
	}

	public IPropGroupVM CreatePropGroupVM(IPropGroup propGroup, IPropGroupCollectionVM propGroupCollectionVM)
	{
		return new PropGroupVM(this, propGroupCollectionVM, propGroup, _propPrompts, _triggerService, _mediaProvider, _factoryProvider, _uiDispatcher);
	}

	public IPropCueVM CreatePropCueVM(IPropCue propCue, IPropGroupVM parentGroupVM)
	{
		// Cue view models take no prompts, media or dispatcher; they use the resource service only
		// to build their transition handler from its transitions.
		return new PropCueVM(propCue, parentGroupVM, _resourceService, _slidePreviewService, _triggerService, _propAutoClearService, _timerFactory, _asyncExecutor);
	}
}
