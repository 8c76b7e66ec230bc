namespace Pro.Text.Fills {
	/// <summary>
	/// How a media text fill is fitted into the text bounds when it is drawn.
	/// </summary>
	public enum TextFillScaleBehavior {
		Uniform,
		FullCrop,
		Stretch,
		Center,
	}
}
