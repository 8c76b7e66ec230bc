/*
 * Wraps the given sequence of effect descriptions by passing it unchanged to the base collection
 * constructor.
 */
using Pro.Common.Collections;
using Pro.DO.Effects.Descriptions;
using System.Collections.Generic;

namespace Pro.DO.Effects
{
	/// <summary>
	/// A set of <see cref="EffectDescription"/>
	/// </summary>
	public class EffectDescriptionCollection : ImmutableObservableCollection<EffectDescription>
	{
		public EffectDescriptionCollection(IEnumerable<EffectDescription> effects)
			: base(effects)
		{
		}
	}
}
