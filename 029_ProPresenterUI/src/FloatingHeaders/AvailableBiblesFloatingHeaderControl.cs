/*
 * Specializes the floating header control for Bibles grouped by a string key, with no added
 * members.
 */
using System.Linq;
using Pro.Common.Collections;
using Pro.UI.Controls;
using ProPresenter.DO.Bibles;

namespace ProPresenter.UI.FloatingHeaders
{
    public class AvailableBiblesFloatingHeaderControl : FloatingHeaderControl<IGrouping<string, AvailableBibleBase>, INotifyEnumerableChanged<IGrouping<string, AvailableBibleBase>>>
    {
    }
}
