/*
 * Bundles the services the version 1 network API relies on into one object. These include document
 * lifecycle, timelines, capture, resources, logging, event publishing, slide previews,
 * presentation handling, import, cue and object factories, transitions, feature flags and the UI
 * dispatcher.
 */
using ProPresenter.DO;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Documents;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Import;
using Pro.Common.Dispatcher;
using ProPresenter.Rendering;
using ProPresenter.DO.Events;

namespace ProPresenter.Controller.NetworkAPI;

public interface IAPIv1Dependencies
{
	/// <summary>
	/// Every property is init-only, so values can be assigned only during object initialization and
	/// not reassigned afterward.
	/// </summary>
	IDocumentLifecycleService                  DocumentLifecycle                     { get; init; }
	ITimelineManager                           TimelineManager                       { get; init; }
	IApp                                       App                                   { get; init; }
	ICaptureService                            CaptureService                        { get; init; }
	IResiService                               ResiService                           { get; init; }
	IProPresenterResourceService               ProPresenterResourceService           { get; init; }
	/// <summary>
	/// Logger, TransitionDescriptions and FlagService are written with their full namespaces
	/// instead of relying on the imports above.
	/// </summary>
	Pro.Common.Logging.ILogger                 Logger                                { get; init; }
	IApplicationEventPublisher                 ApplicationEventPublisher             { get; init; }
	ISlidePreviewService                       SlidePreviewRenderer                  { get; init; }
	IPresentationHandlerOperationService       PresentationHandlerOperationService    { get; init; }
	IImportProcessFactory                      ImportProcessFactory                  { get; init; }
	IProPresenterCueFactory                    CueFactory                            { get; init; }
	IProPresenterDOFactoryProvider             FactoryProvider                       { get; init; }
	Pro.DO.Transitions.ITransitionDescriptionCollection TransitionDescriptions        { get; init; }
	Pro.Common.FeatureFlag.IFlagService        FlagService                           { get; init; }
	IUiDispatcher                              UiDispatcher                          { get; init; }
}
