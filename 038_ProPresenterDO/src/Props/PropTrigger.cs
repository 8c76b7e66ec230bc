/*
 * Three prop trigger kinds, with MIDI beside the trigger and clear options.
 */
namespace ProPresenter.DO.Props
{
	public enum PropTrigger
	{
		Trigger,
		Clear,
		MIDI
	}
}
