/*
 * A partial, change-notifying, drag-and-drop collection of group labels that also provides a
 * document and exposes the host's undo stack. It supports add, insert, remove, replace, clear and
 * reset, and serializes to a ProGroupsDocument.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO.Workspaces;
#pragma warning disable CS0618 // Type or member is obsolete
using Pro.DO.Label;

namespace ProPresenter.DO.Label
{
    public partial interface IGroupLabelCollection : INotifyEnumerableChanged<GroupLabel>, IDragDropCollection<GroupLabel>, IDocumentProvider
    {
        event System.Action? ContentsModified;

        /// <summary>
        /// The host's undo stack.
        /// </summary>
        UndoStack UndoStack { get; }

        void Add(GroupLabel groupLabel);
        void Add(IEnumerable<GroupLabel> groupLabels);
        void Add(string text, System.Windows.Media.Color color);
        void Clear();
        /// <summary>
        /// The new modifier hides an Insert member with this signature inherited from a base
        /// interface.
        /// </summary>
        new void Insert(int index, GroupLabel groupLabel);
        void Remove(GroupLabel groupLabel);
        void RemoveRange(IEnumerable<GroupLabel> groupLabels);
        void Replace(GroupLabel existingLabel, GroupLabel newLabel);
        /// <summary>
        /// canUndo defaults to false when it is omitted.
        /// </summary>
        void Reset(bool canUndo = false);
        Pro.SerializationInterop.RVProtoData.ProGroupsDocument Serialize();
    }
}
