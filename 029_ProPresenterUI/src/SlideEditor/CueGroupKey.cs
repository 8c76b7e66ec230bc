/*
 * Pairs a CueGroup, set once in the constructor, with an IsVisible flag. The flag starts true and
 * is written through the base class's SetValue under its own property name.
 */
using ProPresenter.DO.Arrangements;
using Pro.Common.Components;

namespace ProPresenter.UI.SlideEditor
{
    public class CueGroupKey : NotifyPropertyChangedBase
    {
        public bool IsVisible { get => _isVisible; set => SetValue(nameof(IsVisible), ref _isVisible, value); }

        public CueGroup CueGroup { get; private set; }

        private bool _isVisible = true;

        public CueGroupKey(CueGroup cueGroup)
        {
            CueGroup = cueGroup;
        }
    }
}
