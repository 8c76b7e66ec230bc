/*
 * Carries the cue location a trigger came from.
 */
namespace ProPresenter.Controller.Triggering
{
	public class CueInfo
	{
		public CueLocation Location { get; }

		public CueInfo(CueLocation location)
		{
			Location = location;
		}
	}
}
