/*
 * Property-changing event data that also carries the old and new values and a writable Cancel
 * flag; this class only stores the flag.
 */
using System.ComponentModel;

namespace ProPresenter.Common
{
    public class RVNotifyPropertyChanging : PropertyChangingEventArgs
    {
        public virtual object OldValue { get; private set; }

        public virtual object NewValue { get; private set; }

        public bool Cancel { get; set; }
        
        public RVNotifyPropertyChanging(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
