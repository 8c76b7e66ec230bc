/*
 * A list box typed to TimerData items; it adds no members of its own.
 */
using Pro.UI.Controls;
using ProPresenter.DO.Timer;

namespace ProPresenter.UI.Timer
{
	public class TimerDataListBox : ListBoxBase<TimerData, ListBoxItem>
	{
	}
}
