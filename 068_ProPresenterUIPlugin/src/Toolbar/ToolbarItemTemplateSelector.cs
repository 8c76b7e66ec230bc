/*
 * Picks the DataTemplate for each toolbar entry from its RVToolbarItemType. The selector holds one
 * template per kind of entry in settable properties. SelectTemplate casts the bound item to
 * RVToolbarItemDetails, switches on its ToolbarItem.ItemType and returns the matching property. An
 * entry therefore renders with whatever template was assigned to that property, or gets null if
 * none was.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.UI.Plugin.Toolbar
{
	internal class ToolbarItemTemplateSelector : DataTemplateSelector
	{
		#region Public Properties
		/// <summary>
		/// Each template property stays null until it is assigned. A type mapped to an unassigned
		/// property then gets null from SelectTemplate, not the base selector's result.
		/// </summary>
		public DataTemplate ButtonTemplate { get; set; }

		public DataTemplate ToggleButtonTemplate { get; set; }

		public DataTemplate GoToLogoButtonTemplate { get; set; }
		
		public DataTemplate VolumeButtonTemplate { get; set; }

		public DataTemplate TemplatesDropDownTemplate { get; set; }

		public DataTemplate SeparatorTemplate { get; set; }
        
        public DataTemplate SpaceTemplate { get; set; }

        public DataTemplate FlexiSpaceTemplate { get; set; }

        public DataTemplate ToggleProRemoteButtonTemplate { get; set; }
		#endregion

		#region Public Methods
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			// Items that are not RVToolbarItemDetails, including null, leave template null. The
			// method then returns null without reaching the switch or the base selector.
			var rvToolbarItem = item as RVToolbarItemDetails;
			DataTemplate template = null;
			if (rvToolbarItem != null)
			{
				switch (rvToolbarItem.ToolbarItem.ItemType)
				{
				// All of these plain command items share one button template. A new item type
				// needs a case here, or it gets the default below.
				// The command items of this version's toolbar (each has a command in RVToolbarCommandConverter).
				case RVToolbarItemType.ClearAll:
				case RVToolbarItemType.ClearSlide:
				case RVToolbarItemType.ClearBackground:
				case RVToolbarItemType.ClearProps:
				case RVToolbarItemType.ClearAudio:
				case RVToolbarItemType.AddNewPresentation:
				case RVToolbarItemType.SwitchView:
				case RVToolbarItemType.SwitchBackgroundBin:
				case RVToolbarItemType.SwitchAudioBin:
				case RVToolbarItemType.SwitchProps:
				case RVToolbarItemType.SwitchMask:
				case RVToolbarItemType.SwitchPCOLive:
				case RVToolbarItemType.SwitchMessages:
				case RVToolbarItemType.SwitchTimers:
				case RVToolbarItemType.SwitchLiveVideo:
				case RVToolbarItemType.OpenDVDPlayer:
				case RVToolbarItemType.OpenMediaBrowser:
				case RVToolbarItemType.SwitchBibles:
				case RVToolbarItemType.SwitchResources:
				case RVToolbarItemType.SwitchWebBrowser:
				case RVToolbarItemType.SwitchDownloadManager:
				case RVToolbarItemType.ShowOutput:
				case RVToolbarItemType.OpenStageDisplayMessage:
				case RVToolbarItemType.SwitchOnlineStore:
				case RVToolbarItemType.SwitchOnlineSongSelect:
				case RVToolbarItemType.SocialMedia:
				case RVToolbarItemType.SwitchReflowEditor:
				case RVToolbarItemType.SwitchFormatBar:
				case RVToolbarItemType.SwitchCustomizeToolbar:
				case RVToolbarItemType.OpenScheduler:
				case RVToolbarItemType.Telestrator:
					// Because these types share ButtonTemplate, replacing that one property
					// restyles every listed command item at once.
					template = ButtonTemplate;
					break;
				// Only Clock and ToggleLook use the toggle look. SwitchiPhone has its own
				// template, ToggleProRemoteButtonTemplate.
				case RVToolbarItemType.Clock:
				case RVToolbarItemType.ToggleLook:
					template = ToggleButtonTemplate;
					break;
				case RVToolbarItemType.SwitchiPhone:
					template = ToggleProRemoteButtonTemplate;
					break;
				case RVToolbarItemType.Volume:
					template = VolumeButtonTemplate;
					break;
				case RVToolbarItemType.GoToLogo:
					template = GoToLogoButtonTemplate;
					break;
				case RVToolbarItemType.Templates:
					template = TemplatesDropDownTemplate;
					break;
				case RVToolbarItemType.Separator:
					template = SeparatorTemplate;
					break;
                case RVToolbarItemType.Space:
                    template = SpaceTemplate;
                    break;
                case RVToolbarItemType.FlexiSpace:
                    template = FlexiSpaceTemplate;
                    break;
				
				default:
					// Any ItemType without a case, for example a new enum member, lands here and
					// gets whatever the base DataTemplateSelector returns instead of one of the
					// properties above.
					template = base.SelectTemplate(item, container);
					break;
				}
			}
			// The result is null for items that are not toolbar items or for unassigned
			// properties; otherwise it is the chosen template.
			return template;
		}
		#endregion
	}
}
