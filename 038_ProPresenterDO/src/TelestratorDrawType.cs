namespace ProPresenter.DO
{
	/// <summary>
	/// Telestrator draw type.
	/// </summary>
	public enum TelestratorDrawType
	{
		/// <summary>
		/// The user is drawing with the pen.
		/// </summary>
		Pen,

		/// <summary>
		/// The user is drawing circles.
		/// </summary>
		Circle,

		/// <summary>
		/// The user is using the laser pointer.
		/// </summary>
		Laser,

		/// <summary>
		/// The user is using the spotlight.
		/// </summary>
		Spotlight
	}
}
