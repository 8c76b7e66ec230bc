/*
 * Cue that holds a URL and also acts as a playlist child.
 */
using Pro.Serialization.Control;

namespace ProPresenter.SerializationInterop.RVData
{
    public class RVWebBrowserCue : RVCue, IPlaylistChild
	{
		/// <summary>
		/// Always reports Cue; the UUID that IPlaylistChild requires must come from RVCue, because
		/// this class does not declare it.
		/// </summary>
		public PlaylistChildType ChildType
		{
			get { return PlaylistChildType.Cue; }
		}

	    public RVWebBrowserCue()
	    {

	    }

		[Trait]
		public string url
		{
			get;
			set;
		}
	}
}
