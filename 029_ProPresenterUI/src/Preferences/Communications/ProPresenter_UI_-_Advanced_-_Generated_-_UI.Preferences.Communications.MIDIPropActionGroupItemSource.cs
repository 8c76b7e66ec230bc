/*
 * Enumerable of MIDIAction values, usable as an items source, whose contents depend on one feature
 * flag. Each enumeration yields either one or two actions.
 */
using System.Collections;
using System.Collections.Generic;
using ProPresenter.DO.Communication.MIDI;
using Pro.Common.ServiceManager;
using Pro.Common.FeatureFlag;

#pragma warning disable CSE0002

namespace ProPresenter.UI.Preferences.Communications
{
	
	public class MIDIPropActionGroupItemSource :
		IEnumerable<MIDIAction>
	{
	
		#region Private Properties
	
		/// <summary>
		/// The flag is read once, when the class is first used. If no IFlagService instance is
		/// returned, the flag counts as enabled, and later changes to the flag are not seen.
		/// </summary>
		private static bool IsPropGroupsEnabled { get; } = DependencyManager
			.GetInstance<IFlagService>()
			?.IsFlagEnabled(Flag.PropGroups)
			?? true;
	
		#endregion
	
		#region GetEnumerator
	
		/// <summary>
		/// SelectPropCollection comes first when enabled; ToggleProps is always yielded, so the sequence is
		/// never empty.
		/// </summary>
		public IEnumerator<MIDIAction> GetEnumerator()
		{
			if (IsPropGroupsEnabled) {
				yield return MIDIAction.SelectPropCollection;
			}
			yield return MIDIAction.ToggleProps;
		}
	
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	
		#endregion
	}

}
