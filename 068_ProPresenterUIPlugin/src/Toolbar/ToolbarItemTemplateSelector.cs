using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.Plugin;
using ProPresenter.BO.Plugin.Enum;

namespace ProPresenter.UI.Plugin.Toolbar
{
	/// <summary>
	/// Maps each toolbar item's ItemType to one of the templates below. The templates are set from
	/// outside; any left unset makes its item types get null.
	/// </summary>
	internal class ToolbarItemTemplateSelector : DataTemplateSelector
	{
		#region Public Properties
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
			// Items that are not RVToolbarItemDetails, including null, fall through and return
			// null, so WPF uses its default presentation.
			var rvToolbarItem = item as RVToolbarItemDetails;
			DataTemplate template = null;
			if (rvToolbarItem != null)
			{
				// ToolbarItem is read without a null check, so every RVToolbarItemDetails passed
				// here must carry one.
				switch (rvToolbarItem.ToolbarItem.ItemType)
				{
				// All of these plain command items share one button template. A new item type
				// needs a case here, or it gets the default below.
				case RVToolbarItemType.Logo:
				case RVToolbarItemType.BlankScreen:
				case RVToolbarItemType.Stage:
				case RVToolbarItemType.Previous:
				case RVToolbarItemType.Next:
				case RVToolbarItemType.ClearSlide:
				case RVToolbarItemType.StopPlaylist:
				case RVToolbarItemType.AudioNext:
				case RVToolbarItemType.AudioPrevious:
				case RVToolbarItemType.AudioPlay:
				case RVToolbarItemType.AudioStop:
				case RVToolbarItemType.AudioLoop:
				case RVToolbarItemType.Audio:
				case RVToolbarItemType.AddToLibrary:
				case RVToolbarItemType.ExamineCurrentItem:
				case RVToolbarItemType.RollSlides:
				case RVToolbarItemType.FirstSlide:
				case RVToolbarItemType.LastSlide:
				case RVToolbarItemType.ShowItemInFinder:
				case RVToolbarItemType.Move:
				case RVToolbarItemType.ToggleSlideGroupNumbers:
				case RVToolbarItemType.ToggleScrapPad:
				case RVToolbarItemType.ToggleMediaScrubberPlayerController:
				case RVToolbarItemType.ToggleAudioCrossfading:
				case RVToolbarItemType.ToggleAlert:
				case RVToolbarItemType.Alert:
				case RVToolbarItemType.CaptureVideo:
				case RVToolbarItemType.JumpHalfwayThroughGroup:
				case RVToolbarItemType.ShareVideoWithVideoHub:
					template = ButtonTemplate;
					break;
				// Only Clock and ToggleLook use the toggle look. ToggleProRemote has its own
				// template even though its name suggests a toggle.
				case RVToolbarItemType.Clock:
				case RVToolbarItemType.ToggleLook:
					template = ToggleButtonTemplate;
					break;
				case RVToolbarItemType.ToggleProRemote:
					template = ToggleProRemoteButtonTemplate;
					break;
				case RVToolbarItemType.VolumeControl:
					template = VolumeButtonTemplate;
					break;
				case RVToolbarItemType.GoToLogo:
					template = GoToLogoButtonTemplate;
					break;
				case RVToolbarItemType.TemplatesDropdown:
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
					// Unlisted types defer to the base selector, which returns null.
					template = base.SelectTemplate(item, container);
					break;
				}
			}
			return template;
		}
		#endregion
	}
}
