using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ProPresenter.BO.RenderingEngine.Entities;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// The effects of the media cue shown in the cue inspector's effects tab.
    /// </summary>
    public class EffectsViewModel
    {
        public EffectsViewModel(IEnumerable<EffectItem> effectsItems)
        {
            EffectsItems = new ReadOnlyCollection<EffectItem>(effectsItems.ToList());
        }

        public ReadOnlyCollection<EffectItem> EffectsItems { get; private set; }

        /// <summary>The effects switched on for the cue.</summary>
        public IEnumerable<EffectItem> SelectedEffectsItems
        {
            get { return EffectsItems.Where(x => x.IsSelected); }
        }
    }
}
