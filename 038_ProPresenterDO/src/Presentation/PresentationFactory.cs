/*
 * Builds presentation objects for each PresentationType, giving every one the injected app, timer,
 * transition, dialog, time and factory services. Bible and MultiTracks presentations start as a
 * plain CustomPresentation from CreateCustom and then get a type-specific extension attached.
 * Loading creates a presentation for the saved type first and then calls Deserialize on it.
 */
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Transitions;
using Pro.UI.DialogService;
using ProPresenter.DO.Bibles;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Presentation
{
    public class PresentationFactory(IApp app, ITimerFactory timerFactory, ITransitionDescriptionCollection transitionDescriptions, IProPresenterDOFactoryProvider factoryProvider, IMessageDialogService messageDialogService, ICurrentTime currentTime) : IPresentationFactory
    {
        private readonly IApp _app = app;
        private readonly ITimerFactory _timerFactory = timerFactory;
        private readonly ITransitionDescriptionCollection _transitionDescriptions = transitionDescriptions;
        private readonly IProPresenterDOFactoryProvider _factoryProvider = factoryProvider;
        private readonly IMessageDialogService _messageDialogService = messageDialogService;
        private readonly ICurrentTime _currentTime = currentTime;

        public IPresentation Create(PresentationType type, TemplateSlide templateSlide = null)
        {
            // Any type other than Bible or MultiTracks falls through to a plain custom
            // presentation instead of failing.
            return type switch
            {
                PresentationType.Bible => CreateBible(templateSlide),
                PresentationType.MultiTracks => CreateMultiTracks(templateSlide),
                _ => CreateCustom(templateSlide),
            };
        }

        public IPresentation Create(IPresentationLoadData loadData, string fileName)
        {
            // No template is passed here, so a Bible type still looks up its settings template
            // before Deserialize fills the presentation from loadData.
            var presentation = Create(loadData.PresentationType);
            presentation.Deserialize(loadData, fileName);
            return presentation;
        }

        public CustomPresentation CreateBible(TemplateSlide templateSlide = null, BibleTranslationCollection translations = null)
        {
            // An explicit template wins; otherwise the template selected in Bible settings is
            // looked up, and if Themes is null the presentation is built with no template.
            var template = templateSlide ?? DataVault.Themes?.FindTemplate(BibleSettings.Settings.SelectedTemplateID, true);
            var presentation = CreateCustom(template);
            // The extension is given the presentation it belongs to, and translations stays null
            // when the caller passes none.
            presentation.SetExtension(new BiblePresentationExtension(presentation, _factoryProvider, _transitionDescriptions, translations));
            return presentation;
        }

        public CustomPresentation CreateCustom(TemplateSlide templateSlide = null)
        {
            return new CustomPresentation(_app, _timerFactory, _factoryProvider, _transitionDescriptions, _messageDialogService, _currentTime, templateSlide);
        }

        public CustomPresentation CreateMultiTracks(TemplateSlide templateSlide = null, MultiTracksLicenseData licenseData = null)
        {
            var presentation = CreateCustom(templateSlide);
            // With license data, the song, customer, expiry and subscription values go into the
            // extension; without it, the extension is built from the presentation alone.
            if (licenseData is not null)
                presentation.SetExtension(new MultiTracksPresentationExtension(presentation, licenseData.SongID, licenseData.CustomerID, licenseData.ExpirationDate, licenseData.LicenseExpiration, licenseData.SubscriptionLevel));
            else
                presentation.SetExtension(new MultiTracksPresentationExtension(presentation));
            return presentation;
        }
    }
}
