/*
 * Shows the label input dialog modally and returns its name, colour and save choice through out
 * parameters.
 */
using System.Windows.Media;

namespace ProPresenter.UI.SlideMenu.Label
{
	public static class LabelHelper
	{
		public static bool GetNewLabel( out string name, out Color color, out bool saveLabel, bool showColorOption = true )
		{
			// The outputs are preset so that a cancelled or closed dialog leaves name null, colour
			// transparent and saveLabel false.
			name = null;
			color = Colors.Transparent;
			saveLabel = false;

			var inputDialog = new LabelInputDialog
			                  {
				                  ShowColorOption = showColorOption
			                  };

			var result = inputDialog.ShowDialog();

			if ( result == true )
			{
				name		= inputDialog.NewName;
				color		= inputDialog.SelectedColor.Color;
				saveLabel	= inputDialog.SaveLabel;
			}

			// ShowDialog returns a nullable bool, so only an explicit true counts as success.
			return result == true;
		}
	}
}
