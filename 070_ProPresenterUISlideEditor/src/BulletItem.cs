/*
 * Stores one bullet's selection flag and notifies bound views through PropertyChanged only when
 * the flag really changes.
 */
using System.ComponentModel;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// One dot of a BulletViewer; IsSelected marks the current bullet.
    /// </summary>
    public class BulletItem : INotifyPropertyChanged
    {
        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Returning early on an equal value keeps a repeated assignment from raising a
                // needless notification.
                if (_isSelected == value) return;
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
