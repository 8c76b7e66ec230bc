/*
 * Declares an editable, observable list of ActionLabel items with drag and drop, an undo stack, a
 * ContentsModified event and serialization to a ProLabelsDocument. Labels can be added singly, in
 * bulk or from text and a color, and can be inserted, removed, replaced, cleared or reset.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using ProPresenter.DO.Workspaces;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;

namespace ProPresenter.DO.Label
{
	public interface ISlideLabelCollection : INotifyEnumerableChanged<ActionLabel>, IDragDropCollection<ActionLabel>, IDocumentProvider
	{
		UndoStack UndoStack { get; }
		event Action ContentsModified;

		void Add(ActionLabel actionLabel);
		void Add(IEnumerable<ActionLabel> actionLabels);
		void Add(string text, System.Windows.Media.Color color);
		void Clear();
		/// <summary>
		/// autoFinalize defaults to true on both Insert and Remove, so a caller must pass false
		/// explicitly to change it.
		/// </summary>
		void Insert(int index, ActionLabel actionLabel, bool autoFinalize = true);
		/// <summary>
		/// isReversible also defaults to true, so a plain Remove is reversible unless the caller
		/// passes false.
		/// </summary>
		void Remove(ActionLabel actionLabel, bool autoFinalize = true, bool isReversible = true);
		void RemoveRange(IEnumerable<ActionLabel> slideLables);
		void Replace(ActionLabel existingLabel, ActionLabel newLabel);
		void Reset();
		ProLabelsDocument Serialize();
	}
}
