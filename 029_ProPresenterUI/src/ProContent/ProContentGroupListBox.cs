/*
 * Lists content groups and moves keyboard focus into a search group's text box. This happens when
 * that group becomes active, and also when the two-way FocusSearchBox property turns true, which
 * reruns the active-item handler for the current ActiveItem.
 */
using System.Windows;
using System.Windows.Controls;
using ProPresenter.UI.ViewModels.ProContent.Group;
using Pro.UI.Controls;
using Pro.UI.Utility;

namespace ProPresenter.UI.ProContent;

public class ProContentGroupListBox : ListBoxBase<IProContentGroupVM, Pro.UI.Controls.ListBoxItem>
{
    #region Dependency Properties
    /// <summary>
    /// Defaults to false and binds two-way, so a view model can request focus and also see the flag
    /// change. Every value change runs FocusSearchPropertyChanged.
    /// </summary>
    public static readonly DependencyProperty FocusSearchBoxProperty = DependencyProperty.Register("FocusSearchBox", typeof(bool),
										 typeof(ProContentGroupListBox),
										 new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, FocusSearchPropertyChanged));

    public bool FocusSearchBox
    {
        get { return(bool)GetValue(FocusSearchBoxProperty); }
        set { SetValue(FocusSearchBoxProperty, value); }
    }
	#endregion

	#region Event Handling

    private static void FocusSearchPropertyChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        if(callerObject is ProContentGroupListBox sender)
        {
            sender.FocusOnSearchbox();
        }
    }

    protected override void OnActiveItemChanged(IProContentGroupVM activeItem)
    {
        base.OnActiveItemChanged(activeItem);
        
        //if our active item is a search group, focus its text box.
        if(activeItem is IProContentSearchGroupVM searchGroup)
        {
            // Focus moves only when the group's container has been generated and holds a TextBox;
            // otherwise nothing happens. SelectAll lets new typing replace the previous query.
            if(this.ItemContainerGenerator.ContainerFromItem(searchGroup) is Pro.UI.Controls.ListBoxItem item
                && item.FindVisualChild<TextBox>() is TextBox textBox)
            {
                textBox.Focus();
                textBox.SelectAll();
            }
        }
    }
    #endregion

    #region Private Helper Methods
    private void FocusOnSearchbox()
	{
        // Setting the flag to false also raises the change callback, so this check keeps that case
        // from moving focus.
        if(this.FocusSearchBox)
        {
            OnActiveItemChanged(this.ActiveItem);
        }
	}
    #endregion
}
