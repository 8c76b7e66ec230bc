namespace ProPresenter.DO.PanelSourcing
{
	/// <summary>
	/// Tag interface that distinguishes panel sources which participate in the realization
	/// protocol. Consumers can check for this interface and invoke the appropriate hook on detach/reattach.
	/// </summary>
	public interface IRealizableViewSource
	{
		/// <summary>
		/// Reattach hook that pairs with Unrealize on the detach side.
		/// </summary>
		void Realize();
		void Unrealize();
	}
}
