using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Editor;

namespace ProPresenter.ViewModels.Editor
{
    /// <summary>
    /// One part (the fill or the shadow) of all selected shapes, bound by member name through the
    /// inspector's dynamic Fill and Shadow: a read gives the first shape's value, a write goes to
    /// every selected shape as one undo step.
    /// </summary>
    public abstract class SelectionPartWrapper : DynamicObject, INotifyPropertyChanged
    {
        private readonly ObservableCollection<ICanvasElement> _selectedElements;

        public event PropertyChangedEventHandler? PropertyChanged;

        public UndoStack? UndoStack { get; set; }

        protected SelectionPartWrapper(ObservableCollection<ICanvasElement> selectedElements)
        {
            _selectedElements = selectedElements;
            // Another selection changes every value shown.
            _selectedElements.CollectionChanged += (_, _) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        /// <summary>The part of the element this wrapper shows, or null when the element has none.</summary>
        protected abstract object? PartOf(ICanvasElement element);

        private IEnumerable<object> Parts => _selectedElements.Select(PartOf).OfType<object>();

        public override bool TryGetMember(GetMemberBinder binder, out object? result)
        {
            var part = Parts.FirstOrDefault();
            var property = part?.GetType().GetProperty(binder.Name);
            result = property?.GetValue(part);
            // With nothing selected every member reads as null.
            return property is not null || part is null;
        }

        public override bool TrySetMember(SetMemberBinder binder, object? value)
        {
            using (UndoStack?.Transaction())
            {
                foreach (var part in Parts.ToArray())
                    part.GetType().GetProperty(binder.Name)?.SetValue(part, value);
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(binder.Name));
            return true;
        }
    }
}
