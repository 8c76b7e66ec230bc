using ProPresenter.Model;
using ProPresenter.Utilities;
using System.Collections.ObjectModel;

namespace ProPresenter.ViewModel
{
	/// <summary>
	/// A Stage Display Layout Class
	/// </summary>
	public class StageDisplayLayoutItem : BaseItem
	{
		private string layoutname;
		private ObservableCollection<object> stagedisplayitems;

		/// <summary>
		/// Creates an empty Stage Display Layout
		/// </summary>
		public StageDisplayLayoutItem()
		{
		}

		/// <summary>
		/// Creates a Stage Display Layout sharing the name and items of another layout
		/// </summary>
		/// <param name="layoutItem">The layout to copy from</param>
		public StageDisplayLayoutItem(StageDisplayLayoutItem layoutItem)
		{
			layoutname = layoutItem.layoutname;
			// Shares the same collection instance, so adding or removing items in either layout
			// affects both. If the source list was null, the first read of
			// StageDisplayItems creates a separate list.
			stagedisplayitems = layoutItem.stagedisplayitems;
		}

		/// <summary>
		/// Stage Display Layout Name
		/// </summary>
		public string LayoutName
		{
			get { return layoutname; }
			// Raises no change notification.
			set { layoutname = value; }
		}

		/// <summary>
		/// The Collection of Child Items
		/// </summary>
		public ObservableCollection<object> StageDisplayItems
		{
			get
			{
				// Only a null collection is replaced; an empty one is kept.
				if (stagedisplayitems == null)
				{
					stagedisplayitems = new ObservableCollection<object>();
				}
				return stagedisplayitems;
			}
			set { stagedisplayitems = value; }
		}
	}
}
