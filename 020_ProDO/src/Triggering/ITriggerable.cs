namespace Pro.DO.Triggering
{
	/// <summary>
	/// Marks an item that can be triggered: cues, messages, macros, clear groups, looks, props,
	/// stage layouts, playlists. Callers switch on the concrete type to build its action.
	/// </summary>
	public interface ITriggerable
	{
	}
}
