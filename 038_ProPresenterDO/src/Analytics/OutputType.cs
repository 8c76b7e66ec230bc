namespace ProPresenter.DO.Analytics
{
	/// <summary>
	/// The kind of output hardware reported to analytics. Placeholder means no hardware is
	/// assigned.
	/// </summary>
	public enum OutputType
	{
		/// <summary>
		/// SDI
		/// </summary>
		SDI,

		/// <summary>
		/// NDI
		/// </summary>
		NDI,

		/// <summary>
		/// Syphon
		/// </summary>
		Syphon,

		/// <summary>
		/// System (Mac)
		/// </summary>
		System,

		/// <summary>
		/// Placeholder (no hardware assigned)
		/// </summary>
		Placeholder,

		/// <summary>
		/// DVI
		/// </summary>
		DVI,
    }
}
