using System.Windows.Input;
using Pro.Common.Components;

namespace ProPresenter.ViewModels.Editor
{
    /// <summary>
    /// One entry of the build inspector's "build from" menu: its command receives Index, and the
    /// entry matching the element's RevealFromIndex is checked.
    /// </summary>
    public class RevealFromIndexMenuItemVM : NotifyPropertyChangedBase
    {
        private bool _isChecked;

        public ICommand? Command { get; init; }

        public string Header { get; init; } = string.Empty;

        public int Index { get; init; }

        public bool IsChecked
        {
            get => _isChecked;
            set => SetValue(ref _isChecked, value);
        }
    }
}
