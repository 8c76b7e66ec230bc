using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Pro.Common.Utility {
    // List selection rules shared by the app's lists and trees.
    public static class SelectionHelper<T> {
        // A click on `item`: Ctrl toggles it in the selection, Shift selects the range from the
        // first selected item (the anchor) to it, otherwise it alone is selected.
        public static IEnumerable<T> FindSelectedItems(IEnumerable<T> allItems, IEnumerable<T> currentSelection, T item, ModifierKeys modifiers) {
            var selection = currentSelection.ToList();
            if (modifiers.HasFlag(ModifierKeys.Control)) {
                if (!selection.Remove(item))
                    selection.Add(item);
                return selection;
            }

            if (modifiers.HasFlag(ModifierKeys.Shift) && selection.Count > 0) {
                var items = allItems.ToList();
                int anchor = items.IndexOf(selection[0]), target = items.IndexOf(item);
                if (anchor >= 0 && target >= 0)
                    return anchor <= target ? items.GetRange(anchor, target - anchor + 1) : Enumerable.Reverse(items.GetRange(target, anchor - target + 1)).ToList();
            }

            return new[] { item };
        }

        // An arrow key: the item after the last selected (down) or before the first (up) becomes
        // the selection; with Shift it is added to it. Nothing changes at either end of the list.
        public static IEnumerable<T> FindSelectedItems(IEnumerable<T> allItems, IEnumerable<T> currentSelection, bool isDown, ModifierKeys modifiers) {
            var items = allItems.ToList();
            var selection = currentSelection.ToList();
            var indices = selection.Select(s => items.IndexOf(s)).Where(i => i >= 0).ToList();
            if (indices.Count == 0)
                return items.Take(1).ToList();

            int next = isDown ? indices.Max() + 1 : indices.Min() - 1;
            if (next < 0 || next >= items.Count)
                return selection;
            if (!modifiers.HasFlag(ModifierKeys.Shift))
                return new[] { items[next] };

            selection.Add(items[next]);
            return selection;
        }
    }
}
