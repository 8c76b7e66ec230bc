/*
 * Defines a presentation kind that adds nothing to CustomPresentation and only passes its
 * constructor arguments on.
 */
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Transitions;
using Pro.UI.DialogService;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Presentation
{
    /// <summary>
    /// A presentation of slides generated from social media items.
    /// </summary>
    public class SocialMediaPresentation : CustomPresentation
    {
        /// <summary>
        /// Every argument but the app is optional and is passed to the base constructor as given,
        /// null included.
        /// </summary>
        public SocialMediaPresentation(IApp app, ITimerFactory timerFactory = null, IProPresenterDOFactoryProvider factoryProvider = null,
                                       ITransitionDescriptionCollection transitionDescriptions = null, IMessageDialogService messageDialogService = null,
                                       ICurrentTime currentTime = null, TemplateSlide template = null)
            : base(app, timerFactory, factoryProvider, transitionDescriptions, messageDialogService, currentTime, template)
        {
        }
    }
}
