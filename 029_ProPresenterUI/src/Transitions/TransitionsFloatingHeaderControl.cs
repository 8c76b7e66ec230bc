/*
 * Specializes FloatingHeaderControl for Object items held in an ObservableCollection.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

using Pro.UI.Controls;

namespace ProPresenter.UI.Transitions;

public class TransitionsFloatingHeaderControl: FloatingHeaderControl<Object, ObservableCollection<Object>>
{
    public TransitionsFloatingHeaderControl()
    {
        // Each instance gets its own empty collection.
        Items = [];
    }
}
