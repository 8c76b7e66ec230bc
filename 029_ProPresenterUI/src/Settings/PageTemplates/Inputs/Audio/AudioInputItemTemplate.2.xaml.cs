/*
 * Declares an audio-input subclass of InputListItemTemplate that adds no members of its own.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Audio
{
	public class AudioInputItemTemplate : InputListItemTemplate
	{
		public AudioInputItemTemplate() { }
	}
}
