using System;
using System.Text;
using ProPresenter.BO.Common;
using ProPresenter.UI.Tools.Resources;
using System.Resources;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Pairs a transition effect with what it applies to.
    /// </summary>
    public class RVTransitionInfo
    {
        public RVTransitionInfo(EffectType effectType, EffectTarget effectTarget)
        {
            this.EffectType = effectType;
            this.EffectTarget = effectTarget;            
        }

        public EffectType EffectType { get; set; }
        public EffectTarget EffectTarget {get; set;}

        public string EffectName
        {
            get 
            {
                ResourceManager t = new ResourceManager("ProPresenter.UI.Tools.Resources.RVEffectsResources", typeof(RVEffectsResources).Assembly); 
                // The key is the EffectType member name upper-cased, so each resource entry must
                // be named that way.
                return t.GetString(this.EffectType.ToString().ToUpper()).ToString();
            }            
        }
    }
}
