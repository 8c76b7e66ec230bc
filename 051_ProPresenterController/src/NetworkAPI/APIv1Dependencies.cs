/*
 * Bundles eighteen service references used by the network API into one immutable record, so a
 * consumer can take a single object instead of a long parameter list. The constructor stores each
 * argument in a private readonly field. Each public property reads that field, and its init
 * accessor is the only other way to set it, during object creation or a with-expression.
 * Deconstruct hands all eighteen back in constructor order. No member here calls any service; the
 * record only carries them.
 */
using Pro.DO.Transitions;
using Pro.Common.Dispatcher;
using Pro.Common.FeatureFlag;
using Pro.Common.Logging;
using Pro.Common.ToastNotifications;
using Pro.Localization.Services;
using ProPresenter.DO;
using ProPresenter.DO.Capture;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.Import;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Settings;
using ProPresenter.Rendering;
using System;


namespace ProPresenter.Controller.NetworkAPI
{
    /// <summary>
    /// Because this is a record, the compiler supplies value equality, GetHashCode and a copy
    /// constructor over the declared instance fields. Two instances are equal only when every one
    /// of the eighteen fields compares equal under EqualityComparer&lt;T&gt;.Default, which for
    /// these interface types defers to each service object's own Equals.
    /// </summary>
    public record APIv1Dependencies : IAPIv1Dependencies, IEquatable<APIv1Dependencies>
    {
        /// <summary>
        /// The fields are readonly, so after construction only an init accessor can change a
        /// service. The synthesized copy constructor copies all of them into the new instance
        /// before any with-expression initializers run.
        /// </summary>
        private readonly IUiDispatcher uiDispatcher;
        private readonly IProPresenterResourceService resourceService;
        private readonly IToastNotificationService toastNotifications;
        private readonly ILocalization localization;
        private readonly IPresentationHandlerOperationService presentationHandlerOperationService;
        private readonly ITimelineManager timelineManager;
        private readonly IFlagService flagService;
        private readonly ICaptureService captureService;
        private readonly IResiService resiService;
        private readonly IApp app;
        private readonly IImportProcessFactory importProcessFactory;
        private readonly ITransitionDescriptionCollection transitionDescriptions;
        private readonly IProPresenterDOFactoryProvider factoryProvider;
        private readonly ISlidePreviewService slidePreviewRenderer;
        private readonly ILogger logger;
        private readonly IProPresenterCueFactory cueFactory;
        private readonly IDocumentLifecycleService documentLifecycle;
        private readonly IApplicationEventPublisher applicationEventPublisher;

        /// <summary>
        /// Parameter names match the property names exactly, which keeps the constructor, the init
        /// properties and Deconstruct in one shared order. No argument is checked for null;
        /// whatever is passed is stored and later returned by the matching property unchanged.
        /// </summary>
        public APIv1Dependencies(
          IUiDispatcher UiDispatcher,
          IProPresenterResourceService ProPresenterResourceService,
          IToastNotificationService ToastNotifications,
          ILocalization Localization,
          IPresentationHandlerOperationService PresentationHandlerOperationService,
          ITimelineManager TimelineManager,
          IFlagService FlagService,
          ICaptureService CaptureService,
          IResiService ResiService,
          IApp App,
          IImportProcessFactory ImportProcessFactory,
          ITransitionDescriptionCollection TransitionDescriptions,
          IProPresenterDOFactoryProvider FactoryProvider,
          ISlidePreviewService SlidePreviewRenderer,
          ILogger Logger,
          IProPresenterCueFactory CueFactory,
          IDocumentLifecycleService DocumentLifecycle,
          IApplicationEventPublisher ApplicationEventPublisher)
        {
            // Each assignment pairs a parameter with its field. ProPresenterResourceService lands
            // in resourceService, so field and property names do not always match one to one.
            this.uiDispatcher = UiDispatcher;
            this.resourceService = ProPresenterResourceService;
            this.toastNotifications = ToastNotifications;
            this.localization = Localization;
            this.presentationHandlerOperationService = PresentationHandlerOperationService;
            this.timelineManager = TimelineManager;
            this.flagService = FlagService;
            this.captureService = CaptureService;
            this.resiService = ResiService;
            this.app = App;
            this.importProcessFactory = ImportProcessFactory;
            this.transitionDescriptions = TransitionDescriptions;
            this.factoryProvider = FactoryProvider;
            this.slidePreviewRenderer = SlidePreviewRenderer;
            this.logger = Logger;
            this.cueFactory = CueFactory;
            this.documentLifecycle = DocumentLifecycle;
            this.applicationEventPublisher = ApplicationEventPublisher;
        }

        /// <summary>
        /// Every property follows the same shape: the getter returns the backing field and the init
        /// accessor writes it. C# allows that write on a readonly field because init runs only
        /// while the object is being initialized.
        /// </summary>
        public IUiDispatcher UiDispatcher
        {
            get
            {
                return this.uiDispatcher;
            }
            // An expression such as deps with { UiDispatcher = d } copies every field from deps,
            // then this accessor replaces only uiDispatcher. The other seventeen references stay
            // shared with the source instance.
            init
            {
                this.uiDispatcher = value;
            }
        }

        /// <summary>
        /// The property keeps the interface-style name while its field is the shorter
        /// resourceService; both refer to the same stored value.
        /// </summary>
        public IProPresenterResourceService ProPresenterResourceService
        {
            get
            {
                return this.resourceService;
            }
            init
            {
                this.resourceService = value;
            }
        }

        public IToastNotificationService ToastNotifications
        {
            get
            {
                return this.toastNotifications;
            }
            init
            {
                this.toastNotifications = value;
            }
        }

        public ILocalization Localization
        {
            get
            {
                return this.localization;
            }
            init
            {
                this.localization = value;
            }
        }

        public IPresentationHandlerOperationService PresentationHandlerOperationService
        {
            get
            {
                return this.presentationHandlerOperationService;
            }
            init
            {
                this.presentationHandlerOperationService = value;
            }
        }

        public ITimelineManager TimelineManager
        {
            get
            {
                return this.timelineManager;
            }
            init
            {
                this.timelineManager = value;
            }
        }

        public IFlagService FlagService
        {
            get
            {
                return this.flagService;
            }
            init
            {
                this.flagService = value;
            }
        }

        public ICaptureService CaptureService
        {
            get
            {
                return this.captureService;
            }
            init
            {
                this.captureService = value;
            }
        }

        public IResiService ResiService
        {
            get
            {
                return this.resiService;
            }
            init
            {
                this.resiService = value;
            }
        }

        public IApp App
        {
            get
            {
                return this.app;
            }
            init
            {
                this.app = value;
            }
        }

        public IImportProcessFactory ImportProcessFactory
        {
            get
            {
                return this.importProcessFactory;
            }
            init
            {
                this.importProcessFactory = value;
            }
        }

        public ITransitionDescriptionCollection TransitionDescriptions
        {
            get
            {
                return this.transitionDescriptions;
            }
            init
            {
                this.transitionDescriptions = value;
            }
        }

        public IProPresenterDOFactoryProvider FactoryProvider
        {
            get
            {
                return this.factoryProvider;
            }
            init
            {
                this.factoryProvider = value;
            }
        }

        /// <summary>
        /// The property type is ISlidePreviewService while the member is named
        /// SlidePreviewRenderer. Code reaching it by this name gets the same object that was passed
        /// to the constructor.
        /// </summary>
        public ISlidePreviewService SlidePreviewRenderer
        {
            get
            {
                return this.slidePreviewRenderer;
            }
            init
            {
                this.slidePreviewRenderer = value;
            }
        }

        public ILogger Logger
        {
            get
            {
                return this.logger;
            }
            init
            {
                this.logger = value;
            }
        }

        public IProPresenterCueFactory CueFactory
        {
            get
            {
                return this.cueFactory;
            }
            init
            {
                this.cueFactory = value;
            }
        }

        public IDocumentLifecycleService DocumentLifecycle
        {
            get
            {
                return this.documentLifecycle;
            }
            init
            {
                this.documentLifecycle = value;
            }
        }

        public IApplicationEventPublisher ApplicationEventPublisher
        {
            get
            {
                return this.applicationEventPublisher;
            }
            init
            {
                this.applicationEventPublisher = value;
            }
        }

        /// <summary>
        /// Supports positional deconstruction such as var (dispatcher, resources, toasts, ...) =
        /// deps. The out parameters follow the constructor's order, so a caller must list all
        /// eighteen targets, discards allowed, in that exact order.
        /// </summary>
        public void Deconstruct(
          out IUiDispatcher UiDispatcher,
          out IProPresenterResourceService ProPresenterResourceService,
          out IToastNotificationService ToastNotifications,
          out ILocalization Localization,
          out IPresentationHandlerOperationService PresentationHandlerOperationService,
          out ITimelineManager TimelineManager,
          out IFlagService FlagService,
          out ICaptureService CaptureService,
          out IResiService ResiService,
          out IApp App,
          out IImportProcessFactory ImportProcessFactory,
          out ITransitionDescriptionCollection TransitionDescriptions,
          out IProPresenterDOFactoryProvider FactoryProvider,
          out ISlidePreviewService SlidePreviewRenderer,
          out ILogger Logger,
          out IProPresenterCueFactory CueFactory,
          out IDocumentLifecycleService DocumentLifecycle,
          out IApplicationEventPublisher ApplicationEventPublisher)
        {
            // Values are read through the properties rather than the fields. This yields the same
            // references here, because each getter only returns its field.
            UiDispatcher = this.UiDispatcher;
            ProPresenterResourceService = this.ProPresenterResourceService;
            ToastNotifications = this.ToastNotifications;
            Localization = this.Localization;
            PresentationHandlerOperationService = this.PresentationHandlerOperationService;
            TimelineManager = this.TimelineManager;
            FlagService = this.FlagService;
            CaptureService = this.CaptureService;
            ResiService = this.ResiService;
            App = this.App;
            ImportProcessFactory = this.ImportProcessFactory;
            TransitionDescriptions = this.TransitionDescriptions;
            FactoryProvider = this.FactoryProvider;
            SlidePreviewRenderer = this.SlidePreviewRenderer;
            Logger = this.Logger;
            CueFactory = this.CueFactory;
            DocumentLifecycle = this.DocumentLifecycle;
            // The last out parameter mirrors the last constructor argument. Adding a dependency
            // means extending the constructor, a field, a property and this method together, so
            // that positions stay aligned between construction and deconstruction.
            ApplicationEventPublisher = this.ApplicationEventPublisher;
        }
    }
}
