/*
 * Extends ILabelContext with an enumerable of SlideCue items exposed as Cues.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;
using Pro.Entity;

namespace ProPresenter.DO.Label
{
	public interface ISlideLabelContext : ILabelContext
	{
		IEnumerable<SlideCue> Cues { get; }
	}
}
