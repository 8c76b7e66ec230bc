/*
 * Builds presentations from one set of shared services, choosing a Bible, MultiTracks or plain
 * custom variant. Every variant starts as a CustomPresentation made by CreateCustom; the Bible and
 * MultiTracks paths then attach their own extension through SetExtension before returning. Loading
 * from saved data first creates the right variant from the stored type and only then deserializes
 * into it.
 */
using Pro.Common.Components;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using Pro.DO.Transitions;
using Pro.UI.DialogService;

using ProPresenter.DO.Bibles;
using ProPresenter.DO.Cues;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Presentation;

public class PresentationFactory : IPresentationFactory
{
	private readonly IApp _app;
	private readonly ITimerFactory _timerFactory;
	private readonly ITransitionDescriptionCollection _transitionDescriptions;
	private readonly IProPresenterDOFactoryProvider _factoryProvider;
	private readonly IMessageDialogService _messageDialogService;
	private readonly ICurrentTime _currentTime;

	public PresentationFactory(IApp app, ITimerFactory timerFactory, ITransitionDescriptionCollection transitionDescriptions,
	                           IProPresenterDOFactoryProvider factoryProvider, IMessageDialogService messageDialogService,
	                           ICurrentTime currentTime)
	{
		_app = app;
		_timerFactory = timerFactory;
		_transitionDescriptions = transitionDescriptions;
		_factoryProvider = factoryProvider;
		_messageDialogService = messageDialogService;
		_currentTime = currentTime;
	}

	/// <summary>
	/// Any type other than Bible or MultiTracks falls through to a plain custom presentation.
	/// </summary>
	public IPresentation Create(PresentationType type, TemplateSlide? templateSlide = null) =>
		type switch
		{
			PresentationType.Bible => CreateBible(templateSlide),
			PresentationType.MultiTracks => CreateMultiTracks(templateSlide),
			_ => CreateCustom(templateSlide),
		};

	public IPresentation Create(IPresentationLoadData loadData, string fileName)
	{
		// No template is passed here, and the extension for the stored type is already attached
		// when Deserialize runs, so the saved content fills the matching variant.
		var presentation = Create(loadData.PresentationType);
		presentation.Deserialize(loadData, fileName);
		return presentation;
	}

	public CustomPresentation CreateBible(TemplateSlide? templateSlide = null, BibleTranslationCollection? translations = null)
	{
		// Without an explicit template, the theme template picked in the Bible settings is looked
		// up; if DataVault.Themes is null the presentation is built with no template.
		CustomPresentation    presentation = CreateCustom(templateSlide ?? DataVault.Themes?.FindTemplate(BibleSettings.Settings.SelectedTemplateID, "", true));
		BiblePresentationExtension extension    = new(presentation, _factoryProvider, _transitionDescriptions, translations);
		presentation.SetExtension(extension);
		return presentation;
	}

	public CustomPresentation CreateCustom(TemplateSlide? templateSlide = null) =>
		new(_app, _timerFactory, _factoryProvider, _transitionDescriptions, _messageDialogService, _currentTime, templateSlide);

	public CustomPresentation CreateMultiTracks(TemplateSlide? templateSlide = null, MultiTracksLicenseData? licenseData = null)
	{
		CustomPresentation presentation = CreateCustom(templateSlide);
		// With no license data the extension gets only the presentation; otherwise song, customer,
		// expiry and subscription values are copied from the license record.
		MultiTracksPresentationExtension extension = licenseData == null
			                                             ? new(presentation)
			                                             : new(presentation, licenseData.SongID, licenseData.CustomerID,
			                                                   licenseData.ExpirationDate, licenseData.LicenseExpiration,
			                                                   licenseData.SubscriptionLevel);

		presentation.SetExtension(extension);
		return presentation;
	}
}
