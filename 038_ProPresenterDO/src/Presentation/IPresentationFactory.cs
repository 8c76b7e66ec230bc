/*
 * Creates presentations by type, from load data with a file name, or as custom, Bible or
 * MultiTracks documents. The three named creators return CustomPresentation, and each of their
 * optional inputs defaults to null.
 */
using ProPresenter.DO.Bibles;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO.Presentation
{
	public interface IPresentationFactory
	{
		IPresentation Create(PresentationType type, TemplateSlide templateSlide = null);
		IPresentation Create(IPresentationLoadData loadData, string fileName);
		CustomPresentation CreateCustom(TemplateSlide templateSlide = null);
		CustomPresentation CreateBible(TemplateSlide templateSlide = null, BibleTranslationCollection translations = null);
		CustomPresentation CreateMultiTracks(TemplateSlide templateSlide = null, MultiTracksLicenseData licenseData = null);
	}
}
