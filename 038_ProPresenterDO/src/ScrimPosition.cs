namespace ProPresenter.DO
{
	/// <summary>
	/// Enumeration for the position to use when drawing the readable scrim.
	/// </summary>
	public enum ScrimPosition
	{
		/// <summary>
		/// Scrim is drawn with an angle pointing towards the upper left corner.
		/// </summary>
		TopLeft,

		/// <summary>
		/// Scrim is drawn with an angle pointing towards the upper right corner
		/// </summary>
		TopRight,

		/// <summary>
		/// Scrim is drawn with an angle pointing towards the bottom right corner
		/// </summary>
		BottomRight,

		/// <summary>
		/// Scrim is drawn with an angle pointing towards the bottom left corner.
		/// </summary>
		BottomLeft
	}
}
