/*
 * Gives effect descriptions their own collection type, adding no members to its
 * ImmutableObservableCollection base.
 */
using Pro.Common.Collections;
using Pro.DO.Effects.Descriptions;
using System.Collections.Generic;

namespace Pro.DO.Effects
{
    public class EffectDescriptionCollection : ImmutableObservableCollection<EffectDescription>
    {
        /// <summary>
        /// Passes the sequence straight to the base constructor, with no checking or filtering
        /// here.
        /// </summary>
        public EffectDescriptionCollection(IEnumerable<EffectDescription> effects)
            : base(effects)
        {
        }
    }
}
