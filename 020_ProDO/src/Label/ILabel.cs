using Pro.Common.Components.Reversibility;
using System;
using System.Windows.Media;

namespace Pro.DO.Label
{
	/// <summary>
	/// Basis of detection label
	/// </summary>
	public interface ILabel
	{
		/// <summary>
		/// Name or text for the label.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Color assigned to the group
		/// </summary>
		Color? Color { get; }

		/// <summary>
		/// Notifier of edits on the label. Set by the parent item.
		/// </summary>
		UndoStack UndoStack { set; }

		/// <summary>
		/// Raised on any edit to the label so the owner can mark its data as changed.
		/// </summary>
		event Action DataModified;
	}
}
