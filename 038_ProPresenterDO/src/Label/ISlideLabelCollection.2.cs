/*
 * Declares an editable, drag-droppable list of slide action labels with change notifications and
 * an undo stack. It mirrors the group label list, but Insert and Remove take autoFinalize, which
 * defaults to true, and Remove also takes isReversible, which defaults to true. Reset takes no
 * arguments, and Serialize produces a ProLabelsDocument.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using Action = System.Action;
using System;
using System.Windows.Media;
using ProPresenter.DO.Workspaces;

namespace ProPresenter.DO.Label {
  public interface ISlideLabelCollection : INotifyEnumerableChanged<ActionLabel>, IDragDropCollection<ActionLabel>, IDocumentProvider {
    UndoStack UndoStack { get; }
    event Action ContentsModified;

    void Add(ActionLabel actionLabel);
    void Add(IEnumerable<ActionLabel> actionLabels);
    void Add(string text, Color color);
    void Clear();
    void Insert(int index, ActionLabel actionLabel, bool autoFinalize = true);
    /// <summary>
    /// A plain call keeps both flags true; passing false for either changes only that behaviour.
    /// </summary>
    void Remove(ActionLabel actionLabel, bool autoFinalize = true, bool isReversible = true);
    void RemoveRange(IEnumerable<ActionLabel> slideLables);
    void Replace(ActionLabel existingLabel, ActionLabel newLabel);
    void Reset();
    ProLabelsDocument Serialize();
  }
}
