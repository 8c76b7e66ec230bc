/*
 * A floating header control over a flat list of plain objects, which starts with an empty
 * observable collection.
 */
using System.Collections.ObjectModel;
using Pro.UI.Controls;

namespace ProPresenter.UI.FloatingHeaders
{
    public class FlatFloatingHeaderControl : FloatingHeaderControl<object, ObservableCollection<object>>
    {
        public FlatFloatingHeaderControl()
        {
            Items = [];
        }
    }
}
