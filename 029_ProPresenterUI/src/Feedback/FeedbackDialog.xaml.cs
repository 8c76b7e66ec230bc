using Pro.UI.Controls.Windowing;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Feedback;

public partial class FeedbackDialog : ChromedWindow
{
	public FeedbackDialog()
	{
		this.InitializeComponent();
	}

	private void FeedbackRequestTypeComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		// Guards against prev selected item from being reselected after clicking collapsible header for grid
		if (e.AddedItems.Contains(FeedbackRequestType.None) && e.RemovedItems.Count > 0)
		{
			ComboBox senderBox = sender as ComboBox;
			if (senderBox is not null)
			{
				// Reassigning SelectedItem raises SelectionChanged again, but that pass adds the
				// restored item rather than None, so the guard does not loop. None with nothing
				// removed, as on first load, is still accepted.
				senderBox.SelectedItem = e.RemovedItems[0];
			}
		}
	}
}
