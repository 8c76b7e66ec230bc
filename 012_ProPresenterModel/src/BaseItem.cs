/*
 * Raises PropertyChanged for model objects, and both overloads return without raising anything
 * when no handler is subscribed.
 */
using System.ComponentModel;

namespace ProPresenter.Model
{
	public abstract class BaseItem : INotifyPropertyChanged
	{

		public event PropertyChangedEventHandler PropertyChanged;
		public virtual void NotifyPropertyChanged(string info)
		{
            if(this.PropertyChanged != null)
		    {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
		}

        /// <summary>
        /// Handlers receive the given sender instead of this object, so they see that object as the
        /// source of the change.
        /// </summary>
        public virtual void NotifyPropertyChanged(object sender, string info)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(sender, new PropertyChangedEventArgs(info));
            }
        }
    }
}
