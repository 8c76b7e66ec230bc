using System.ComponentModel;

namespace ProPresenter.ViewModel
{
	/// <summary>
	/// The Base ViewModel that provides Property Change Notification
	/// </summary>
	public abstract class BaseViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// The Event that will be triggered on Property Change
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Public and virtual, so other objects can raise a change on this instance and subclasses
		/// can extend it; with no subscribers nothing is raised.
		/// </summary>
		public virtual void NotifyPropertyChanged(string info)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}
	}

}
