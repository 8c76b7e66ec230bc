using Pro.DO.Transitions.Standard;

namespace Pro.DO.Transitions
{
	/// <summary>
	/// Defines an interface for objects that can provide transitions.
	/// </summary>
	public interface ITransitionProvider : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Gets the type of this object's transition store that contains an active transition.
		/// </summary>
		TransitionStoreType? ActiveStoreType { get; }

		/// <summary>
		/// Gets an object's <see cref="TransitionParameters"/>.
		/// </summary>
		/// <param name="storeType">The type of store to get the transition from.</param>
		/// <param name="set">An object's set of transition configurations.</param>
		/// <returns><see cref="TransitionParameters"/> indicating the specified transition configuration.</returns>
		TransitionParameters GetTransition(TransitionStoreType storeType, ITransitionSet set);

		/// <summary>
		/// Stores an a specified object's <see cref="TransitionParameters"/>, overwriting it's current transition.
		/// </summary>
		/// <param name="storeType">The type of store to store the transition.</param>
		/// <param name="parameters">The <see cref="TransitionParameters"/> containing the transition specifications.</param>
		void StoreTransition(TransitionStoreType storeType, TransitionParameters parameters);
	}
}
