using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.SlideEditor
{
	/// <summary>
	/// List box that hosts the items of a timeline.
	/// </summary>
	public class RVTimelineControl : RVListBox
	{
		public RVTimelineControl()
		{}

		/// <summary>
		/// Get a new container.
		/// </summary>
		/// <returns></returns>
		protected override DependencyObject GetContainerForItemOverride()
		{
			return new RVTimelineItem();
		}

		/// The method is required to know if this item is its own container (return true) or if we would need to apply a template to it. 
		protected override bool IsItemItsOwnContainerOverride(object item)
		{
			return item is RVTimelineItem;
		}
	}
}
