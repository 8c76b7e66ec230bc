/*
 * Describes one transition for binding: an effect type and target, optionally a direction, and a
 * visibility flag. The flag raises PropertyChanged only when its value actually changes, so bound
 * views refresh without redundant notifications. The display name is looked up again on each read
 * from the effect resource table, keyed by the upper-cased effect type name.
 */
using System;
using System.ComponentModel;
using System.Text;
using ProPresenter.BO.Common;
using ProPresenter.UI.Tools.Resources;
using System.Resources;

namespace ProPresenter.UI.Tools
{
    public class RVTransitionInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Entries start visible; only the IsVisible setter changes this.
        /// </summary>
        private bool _isVisible = true;

        public RVTransitionInfo(EffectType effectType, EffectTarget effectTarget)
        {
            this.EffectType = effectType;
            this.EffectTarget = effectTarget;            
        }

        /// <summary>
        /// A directional member of a group of transitions (the picker shows one per group).
        /// </summary>
        public RVTransitionInfo(EffectType effectType, EffectTarget effectTarget, EffectDirection effectDirection)
            : this(effectType, effectTarget)
        {
            this.EffectDirection = effectDirection;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public EffectType EffectType { get; set; }
        public EffectTarget EffectTarget {get; set;}

        /// <summary>None for a transition without a direction.</summary>
        public EffectDirection EffectDirection { get; set; }

        /// <summary>Whether the transition picker lists this entry.</summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    // Copying the handler to a local keeps the null check and the call on the same
                    // delegate even if subscribers detach in between.
                    PropertyChangedEventHandler handler = PropertyChanged;
                    if (handler != null)
                        handler(this, new PropertyChangedEventArgs("IsVisible"));
                }
            }
        }

        public string EffectName
        {
            get 
            {
                // A new ResourceManager is built on every read, so nothing is cached between
                // calls.
                ResourceManager t = new ResourceManager("ProPresenter.UI.Tools.Resources.RVEffectsResources", typeof(RVEffectsResources).Assembly); 
                // A key with no matching resource makes GetString return null, and the trailing
                // ToString then throws.
                return t.GetString(this.EffectType.ToString().ToUpper()).ToString();
            }            
        }
    }
}
