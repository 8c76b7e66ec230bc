/*
 * Holds a generic two-coordinate point that serializes through data contracts and raises
 * PropertyChanged whenever either coordinate is assigned.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class RVPoint<T> : INotifyPropertyChanged
    {
        private T _x;
        private T _y;

        [DataMember]
        public T X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
                // Raised on every assignment, even when the new value equals the old one.
                OnPropertyChanged("X");
            }
        }

        [DataMember]
        public T Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
                OnPropertyChanged("Y");
            }
        }

        /// <summary>
        /// Assigns through the properties, so one call raises two events, X then Y, and a listener
        /// on X sees the new X beside the old Y.
        /// </summary>
        public void SetPoint(T x, T y)
        {
            X = x;
            Y = y;
        }

        public override string ToString()
        {
            // For X = 3 and Y = 4 this gives "(3, 4)".
            return string.Format("({0}, {1})", X, Y);
        }


        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the handler first keeps an unsubscribe on another thread between check and
            // call from causing a null invocation.
            PropertyChangedEventHandler temp = PropertyChanged;
            if (temp != null)
            {

                PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
                temp(this, e);
            }

        }
    }
}
