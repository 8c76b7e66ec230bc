/*
 * Declares an editable, drag-droppable list of group labels with change notifications and an undo
 * stack. Labels can be added singly, in bulk or from text and a color, inserted at an index,
 * removed, replaced or cleared. ContentsModified signals edits, and Serialize produces a
 * ProGroupsDocument.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.DO.Label;
using Pro.SerializationInterop.RVProtoData;
using Color = System.Windows.Media.Color;
using Action = System.Action;
using ProPresenter.DO.Workspaces;
using System;
using System.Windows.Media;

namespace ProPresenter.DO.Label {
  public interface IGroupLabelCollection : INotifyEnumerableChanged<GroupLabel>, IDragDropCollection<GroupLabel>, IDocumentProvider {
    UndoStack UndoStack { get; }
    event Action ContentsModified;

    void Add(GroupLabel groupLabel);
    void Add(IEnumerable<GroupLabel> groupLabels);
    void Add(string text, Color color);
    void Clear();
    void Insert(int index, GroupLabel groupLabel);
    void Remove(GroupLabel groupLabel);
    void RemoveRange(IEnumerable<GroupLabel> groupLabels);
    void Replace(GroupLabel existingLabel, GroupLabel newLabel);
    /// <summary>
    /// canUndo defaults to false when omitted.
    /// </summary>
    void Reset(bool canUndo = false);
    ProGroupsDocument Serialize();
  }
}
