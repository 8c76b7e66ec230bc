/*
 * Bundles the services that the v1 network API uses into one object, so a consumer reaches all of
 * them through a single reference. It covers the app, event publishing, capture, documents, cue
 * and object factories, feature flags, imports, localization, logging, notifications, resources,
 * slide previews, timelines, transitions and UI dispatch. Every property uses an init accessor, so
 * its value can be set only during construction or object initialization and stays fixed
 * afterwards.
 */
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ToastNotifications;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.Rendering;
using Pro.DO.Transitions;

namespace ProPresenter.Controller.NetworkAPI;

public interface IAPIv1Dependencies
{
	IApp App { get; init; }

	IApplicationEventPublisher ApplicationEventPublisher { get; init; }

	ICaptureService CaptureService { get; init; }

	IDocumentLifecycleService DocumentLifecycle { get; init; }

	IProPresenterCueFactory CueFactory { get; init; }

	IProPresenterDOFactoryProvider FactoryProvider { get; init; }

	IFlagService FlagService { get; init; }

	IImportProcessFactory ImportProcessFactory { get; init; }

	Pro.Localization.Services.ILocalization Localization { get; init; }

	ILogger Logger { get; init; }

	IToastNotificationService ToastNotifications { get; init; }

	/// <summary>
	/// This service converts slide cues into v1 API slide protobuf messages.
	/// </summary>
	IPresentationHandlerOperationService PresentationHandlerOperationService { get; init; }

	IProPresenterResourceService ProPresenterResourceService { get; init; }

	IResiService ResiService { get; init; }

	ISlidePreviewService SlidePreviewRenderer { get; init; }

	/// <summary>
	/// Per-document timeline playback, recording and scrubbing go through this manager.
	/// </summary>
	ITimelineManager TimelineManager { get; init; }

	ITransitionDescriptionCollection TransitionDescriptions { get; init; }

	IUiDispatcher UiDispatcher { get; init; }
}
