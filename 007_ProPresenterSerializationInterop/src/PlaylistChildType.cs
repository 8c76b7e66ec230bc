/*
 * Kinds an IPlaylistChild reports: Node is 0 and Cue is 1.
 */
namespace ProPresenter.SerializationInterop.RVData
{
	public enum PlaylistChildType
	{
		Node,
		Cue
	}
}
