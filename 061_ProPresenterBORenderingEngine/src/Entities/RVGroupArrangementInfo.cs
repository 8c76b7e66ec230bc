namespace ProPresenter.BO.RenderingEngine.Entities
{
    #region Using Directives

    using System;
    using System.ComponentModel;

    #endregion

    /// <summary>
    /// Gets group Arrangement Information
    /// </summary>
    public class RVGroupArrangementInfo : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Backing fields for ID and Name. The constructor sets them directly.
        /// </summary>
        private Guid _ID;
        private string _name;
        #endregion

        #region <-- Properties -->

        /// <summary>
        /// Gets or sets the Arrangement Guid unique Identifier to identify sections.
        /// </summary>
        public Guid ID
        {
            get
            {
                return _ID;
            }

            set
            {
                // Raises PropertyChanged on every set, even when the value is unchanged.
                _ID = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Gets or sets the Arrangement name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        #endregion

        #region <-- Constructor -->

        /// <summary>
        /// Initializes a new instance of the <see cref="RVGroupArrangementInfo"/> class. 
        /// Which Gets the Arrangement Information
        /// </summary>
        /// <param name="id">Gets ID of section</param>
        /// <param name="name">Gets Name of section</param>
        public RVGroupArrangementInfo(Guid id, string name)
        {
            // Fields are assigned directly, so constructing an instance raises no PropertyChanged.
            _ID = id;
            _name = name;
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// <see cref="INotifyPropertyChanged.PropertyChanged"/>
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
