using ProPresenter.DO.Librarian;
using ProPresenter.DO.Themes;
using Pro.UI.DialogService;

namespace ProPresenter.DO.Presentation;


/// <summary>
/// Factory class for creating <see cref="IPresentation"/> objects.
/// </summary>
public class PresentationFactory : IPresentationFactory
{

    /// <summary>
    /// These dependencies are kept only to be handed to each presentation or extension created
    /// here.
    /// </summary>
    private readonly Settings.IApp _app;
    private readonly Pro.Common.Time.Timer.ITimerFactory _timerFactory;
    private readonly Pro.DO.Transitions.ITransitionDescriptionCollection _transitionDescriptions;
    private readonly IProPresenterDOFactoryProvider _factoryProvider;
    private readonly IMessageDialogService _messageDialogService;
    private readonly Pro.Common.Time.ICurrentTime _currentTime;

    /// <summary>
    /// Initializes a new instance of the <see cref="PresentationFactory"/> class.
    /// </summary>
    /// <param name="app">Application settings reference.</param>
    /// <param name="timerFactory">Timer factory.</param>
    /// <param name="transitionDescriptions">Transition description collection.</param>
    /// <param name="factoryProvider">Factory provider for dependency-injected presentation types.</param>
    /// <param name="messageDialogService">Message dialog service.</param>
    /// <param name="currentTime">Current time provider.</param>
    public PresentationFactory(Settings.IApp app, Pro.Common.Time.Timer.ITimerFactory timerFactory,
        Pro.DO.Transitions.ITransitionDescriptionCollection transitionDescriptions, IProPresenterDOFactoryProvider factoryProvider,
        IMessageDialogService messageDialogService, Pro.Common.Time.ICurrentTime currentTime)
    {
        _app = app;
        _timerFactory = timerFactory;
        _transitionDescriptions = transitionDescriptions;
        _factoryProvider = factoryProvider;
        _messageDialogService = messageDialogService;
        _currentTime = currentTime;
    }

    /// <summary>
    /// Creates a new instance of <see cref="IPresentation"/>.
    /// </summary>
    /// <param name="type">The <see cref="PresentationType"/> representing the type of presentation to create.</param>
    /// <param name="templateSlide">An optional <see cref="TemplateSlide"/> to be used as a template for the new presentation.</param>
    /// <returns>An instance of a class derived from <see cref="PresentationBase"/>.</returns>
    public IPresentation Create(PresentationType type, TemplateSlide? templateSlide = null)
    {
        // Bible and MultiTracks get their own setup. Every other value, including unknown ones,
        // falls back to a plain custom presentation.
        return type switch
        {
            PresentationType.Bible => CreateBible(templateSlide),
            PresentationType.MultiTracks => CreateMultiTracks(templateSlide),
            _ => CreateCustom(templateSlide)
        };
    }

    /// <summary>
    /// Creates and deserializes a presentation from the provided load data.
    /// </summary>
    /// <param name="loadData">The presentation load data containing the type and serialized content.</param>
    /// <param name="fileName">The file name to associate with the created presentation.</param>
    /// <returns>An <see cref="IPresentation"/> populated with the provided data.</returns>
    public IPresentation Create(IPresentationLoadData loadData, string fileName)
    {
        // The type is applied before deserializing, so the matching extension already exists when
        // the stored content is read. No template is used because the loaded data supplies the
        // slides.
        var presentation = Create(loadData.PresentationType);

        presentation.Deserialize(loadData, fileName);

        return presentation;
    }

    /// <summary>
    /// Creates a new <see cref="CustomPresentation"/> configured as a Bible presentation.
    /// </summary>
    /// <param name="templateSlide">An optional <see cref="TemplateSlide"/> to initialize the new Bible presentation with.</param>
    /// <param name="translations">An optional collection of Bible translations to include.</param>
    /// <returns>An instance of <see cref="CustomPresentation"/> configured for Bible presentations.</returns>
    public CustomPresentation CreateBible(TemplateSlide? templateSlide = null, Bibles.BibleTranslationCollection? translations = null)
    {
        // Without an explicit template, the template selected in the Bible settings is used,
        // falling back to the default. If DataVault.Themes is null, the presentation is created
        // with no template.
        var presentation = CreateCustom(templateSlide ?? DataVault.Themes?.FindTemplate(Settings.BibleSettings.Settings.SelectedTemplateID, allowDefaultFallback: true));
        // The Bible extension is attached after construction because it needs the finished
        // presentation instance.
        presentation.SetExtension(new BiblePresentationExtension(presentation, _factoryProvider, _transitionDescriptions, translations));
        return presentation;
    }

    /// <summary>
    /// Creates a new <see cref="CustomPresentation"/> instance based on the specified template.
    /// </summary>
    /// <param name="templateSlide">An optional slide to use as the template for the custom presentation.</param>
    /// <returns>A <see cref="CustomPresentation" /> object initialized with the specified template.</returns>
    public CustomPresentation CreateCustom(TemplateSlide? templateSlide = null)
    {
        return new CustomPresentation(_app, _timerFactory, _factoryProvider, _transitionDescriptions, _messageDialogService, _currentTime, templateSlide);
    }

    /// <summary>
    /// Creates a new multi-track presentation using the specified template and license information.
    /// </summary>
    /// <param name="templateSlide">The template slide to use for the initial presentation layout.</param>
    /// <param name="licenseData">The licensing information for multi-track features, if any.</param>
    /// <returns>A CustomPresentation instance configured for multi-track output.</returns>
    public CustomPresentation CreateMultiTracks(TemplateSlide? templateSlide = null, MultiTracks.MultiTracksLicenseData? licenseData = null)
    {
        CustomPresentation presentation = CreateCustom(templateSlide);

        // Without license data, the extension is created with the presentation alone and carries
        // no song, customer or expiration details.
        presentation.SetExtension(licenseData != null
            ? new MultiTracksPresentationExtension(presentation, licenseData.SongID, licenseData.CustomerID,
                licenseData.ExpirationDate, licenseData.LicenseExpiration, licenseData.SubscriptionLevel)
            : new MultiTracksPresentationExtension(presentation));

        return presentation;
    }
}
