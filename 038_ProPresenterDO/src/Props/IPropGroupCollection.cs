using System;

namespace ProPresenter.DO.Props
{
	/// <summary>
	/// An exclusive collection of <see cref="IPropGroup"/>s and the mechanisms to save and load them.
	/// </summary>
	public interface IPropGroupCollection : Pro.Common.Collections.IImmutableObservableCollection<IPropGroup>,
		ProPresenter.DO.Workspaces.IDocumentProvider
	{
		Pro.Common.Components.Reversibility.UndoStack UndoStack { get; }
		Pro.DO.Transitions.TransitionParameters SelectedTransition { get; set; }
		/// <summary>
		/// True while the collection is bound to its stored document.
		/// </summary>
		bool IsBound { get; }

		event Action DataModified;
		event Action TargetDirectoryChanged;

		/// <summary>
		/// Adds the default group setup.
		/// </summary>
		void AddDefault();

		/// <summary>
		/// Creates and returns a new group; the overload adds an existing one.
		/// </summary>
		IPropGroup AddGroup();
		void AddGroup(IPropGroup group);
		void InsertGroup(IPropGroup group, int index, bool isReversible = true);

		void RemoveGroup(IPropGroup group, bool isReversible = true);
		void RemoveGroups(System.Collections.Generic.IEnumerable<IPropGroup> groups, bool isReversible = true);

		Pro.SerializationInterop.RVProtoData.PropDocument Serialize();
	}
}
