namespace Pro.DO.Transitions
{
	/// <summary>
	/// Selects which of a provider's transition stores to read or write; ActiveStoreType reports
	/// one of these values.
	/// </summary>
	public enum TransitionStoreType
	{
		/// <summary>
		/// Indicates that the transition is the Cut Transition.
		/// </summary>
		Cut,

		/// <summary>
		/// Indicates that the transition is the Auto Transition.
		/// </summary>
		Auto,

		/// <summary>
		/// Indicates that the transition is an Advanced Transition.
		/// </summary>
		Advanced,

		/// <summary>
		/// Indicates the store of the audio transition.
		/// </summary>
		Audio,
	}
}
