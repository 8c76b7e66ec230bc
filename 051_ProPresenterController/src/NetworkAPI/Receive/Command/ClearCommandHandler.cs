/*
 * Carries out an incoming clear action in one of two ways: it clears a single output layer, or it
 * finds a clear group by index or name and triggers that group. Handle reads which case of the
 * clear payload is set. A layer goes to ClearLayer, which calls the matching ITriggering method. A
 * group identifier goes to TriggerClearGroup with either the index and a null name, or -1 and the
 * name. Any other payload is dropped without error or reply.
 */
using ProPresenter.DO.ClearGroups;
using System;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class ClearCommandHandler : CommandHandlerBase
	{
		private readonly ClearGroupCollection _clearGroups;

		internal ClearCommandHandler(ITriggering triggering, ClearGroupCollection clearGroups) : base(triggering)
		{
			this._clearGroups = clearGroups;
		}

		public override void Handle(NetworkAPI.Types.Action command)
		{
			NetworkAPI.Types.Action.Types.API_Clear clear = command.Clear;
			if (clear.ClearInfoCase == NetworkAPI.Types.Action.Types.API_Clear.ClearInfoOneofCase.Layer)
			{
				this.ClearLayer(clear.Layer);
				return;
			}
			// A clear payload that carries neither a layer nor a group identifier does nothing.
			if (clear.ClearInfoCase != NetworkAPI.Types.Action.Types.API_Clear.ClearInfoOneofCase.GroupIdentifier)
			{
				return;
			}
			NetworkAPI.Types.IndexOrNameIdentifier.ComponentOneofCase componentCase = clear.GroupIdentifier.ComponentCase;
			if (componentCase == NetworkAPI.Types.IndexOrNameIdentifier.ComponentOneofCase.Index)
			{
				this.TriggerClearGroup(clear.GroupIdentifier.Index, null);
				return;
			}
			if (componentCase != NetworkAPI.Types.IndexOrNameIdentifier.ComponentOneofCase.Name)
			{
				return;
			}
			// Passing -1 makes ElementAtOrDefault return null, so for a name identifier the lookup
			// by name is what picks the group.
			this.TriggerClearGroup(-1, clear.GroupIdentifier.Name);
		}

		/// <summary>
		/// Each listed protocol layer maps to one ITriggering call, and Media clears the
		/// background. A layer value with no case here falls out of the switch and nothing is
		/// cleared.
		/// </summary>
		private void ClearLayer(NetworkAPI.Types.Action.Types.API_Clear.Types.Layer layer)
		{
			switch (layer)
			{
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.VideoInput:
				{
					this.Triggering.ClearVideoInput();
					break;
				}
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Media:
				{
					this.Triggering.ClearBackground();
					break;
				}
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Slide:
				{
					this.Triggering.ClearSlide();
					break;
				}
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Announcement:
				{
					this.Triggering.ClearAnnouncement();
					break;
				}
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Props:
				{
					this.Triggering.ClearProps();
					break;
				}
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Messages:
				{
					this.Triggering.ClearMessages();
					break;
				}
				case NetworkAPI.Types.Action.Types.API_Clear.Types.Layer.Audio:
				{
					this.Triggering.ClearAudio();
					break;
				}
			}
		}

		private void TriggerClearGroup(int index, string name)
		{
			// Without a clear group collection, clearing a group is silently skipped.
			if (this._clearGroups == null)
			{
				return;
			}
			ClearGroupCollection clearGroups = this._clearGroups;
			// The index is tried first, and the name is used only when the index gives nothing.
			// For an index command the name is null, so with three groups, index 5 falls through
			// to a search for a group whose Name is null.
			ClearGroup clearGroup = Enumerable.ElementAtOrDefault<ClearGroup>(clearGroups, index) ?? Enumerable.FirstOrDefault<ClearGroup>(clearGroups, (ClearGroup g) => g.Name == name);
			if (clearGroup == null)
			{
				return;
			}
			this.Triggering.TriggerClearGroup(clearGroup);
		}
	}
}
