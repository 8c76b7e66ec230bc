/*
 * Document kinds used by RVTemplateDocument.docType; Normal (0) is what an unset field holds.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum RVPresentationType
	{
		Normal,
		Bible,
		PowerPoint,
		Prop,
		Mask,
		RALVAVIA,
		Template,
		SongSelect
	}
}
