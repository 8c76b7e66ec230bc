using ProPresenter.DO.Bibles;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Librarian;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// Provides the ability to create presentation.
/// </summary>
public interface IPresentationFactory
{
    /// <summary>
    /// Creates the specified presentation.
    /// </summary>
    /// <param name="type">Type of presentation to create.</param>
    /// <param name="templateSlide">Template slide used to style the created presentation.</param>
    /// <returns>A presentation object.</returns>
    IPresentation Create(PresentationType type, TemplateSlide? templateSlide = null);

    /// <summary>
    /// Creates a presentation from presentation load data.
    /// </summary>
    /// <param name="loadData">The load data.</param>
    /// <param name="fileName">The presentation's file name.</param>
    /// <returns>A presentation object.</returns>
    IPresentation Create(IPresentationLoadData loadData, string? fileName);

    /// <summary>
    /// Creates a standard custom presentation.
    /// </summary>
    /// <param name="templateSlide">Template slide to use.</param>
    /// <returns>A custom pro presentation instance</returns>
    CustomPresentation CreateCustom(TemplateSlide? templateSlide = null);

    /// <summary>
    /// Creates a bible presentation.
    /// </summary>
    /// <param name="templateSlide">Template slide.</param>
    /// <param name="translations">Bible translations associated with Pro's bible API.</param>
    /// <returns>A pro bible presentation instance.</returns>
    CustomPresentation CreateBible(TemplateSlide? templateSlide = null, BibleTranslationCollection? translations = null);

    /// <summary>
    /// Creates a multi-track presentation.
    /// </summary>
    /// <param name="templateSlide">Template slide.</param>
    /// <param name="licenseData">MultiTracks license data.</param>
    /// <returns>A pro presentation multitracks instance.</returns>
    CustomPresentation CreateMultiTracks(TemplateSlide? templateSlide = null, MultiTracksLicenseData? licenseData = null);
}
