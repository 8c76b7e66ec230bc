using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Windows.Input;
using ProPresenter.BO.Common;
using ProPresenter.ViewModel;

namespace ProPresenter.BO.Tools
{
    /// <summary>
    /// Represents a placeholder field name
    /// </summary>
    [DataContract]
    public class RVPlaceholder : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to visible. A deserialized instance takes the serialized value instead, because
        /// data-contract deserialization skips field initializers.
        /// </summary>
        private bool _isItemVisible=true;

        #region Public Properties

        /// <summary>
        /// The command to execute when user changes the time format in context menu
        /// </summary>
        public ICommand SetTimeFormatCommand
        {
            get
            {
                if (_setTimeFormatCommand == null)
                {
                    // The command parameter is cast to string, so a non-string parameter throws
                    // InvalidCastException on execute.
                    _setTimeFormatCommand = new RelayCommand(p => SetTimeFormat((string)p));
                }

                return _setTimeFormatCommand;
            }
        }

        /// <summary>
        /// Data-contract members are read in alphabetical order. PlaceholderType comes after
        /// IsClock and IsTimer, so it decides the type of a deserialized instance.
        /// </summary>
        [DataMember]
        public RVPlaceholderType PlaceholderType
        {
            get { return _placeholderType; }
            set
            {
                _placeholderType = value;
                OnPropertyChange("PlaceholderType");
            }
        }


        [DataMember]
        public string TimeFormat
        {
            get { return _timeFormat; }
            set
            {
                _timeFormat = value; 
                OnPropertyChange("TimeFormat");
                // FieldName is raised too, so bindings on FieldName refresh after a format change.
                OnPropertyChange("FieldName");
            }
        }

        /// <summary>
        /// Get/Set the id of the field
        /// </summary>
        [DataMember]
        public Guid FieldId { get; set; }
        
        /// <summary>
        /// Get/Set the field name
        /// </summary>
        [DataMember]
        public string FieldName
        {
            get { return _fieldName; }

            set
            {
                _fieldName = value;
                OnPropertyChange("FieldName");
            }
        }

        /// <summary>
        /// Get/Set the field value
        /// </summary>
        [DataMember]
        public string FieldValue
        {
            get { return _fieldValue; }

            set
            {
                _fieldValue = value;
                OnPropertyChange("FieldValue");
            }
        }
        /// <summary>
        /// Not a DataMember, and initializers do not run during data-contract deserialization, so
        /// on a deserialized instance this is null rather than empty.
        /// </summary>
        public string ActiveFieldValue
        {
            get { return _activeFieldValue; }

            set
            {
                _activeFieldValue = value;
                OnPropertyChange("ActiveFieldValue");
            }
        }

        /// <summary>
        /// Gets/Sets whether this field value can be editable
        /// </summary>
        [DataMember]
        public bool CanEdit
        {
            get { return _canEdit; }

            set
            {
                _canEdit = value;
                OnPropertyChange("CanEdit");
            }
        }

        /// <summary>
        /// Gets/Sets whether this field is a custom field
        /// </summary>
        [DataMember]
        public bool IsCustomField
        {
            get { return _isCustom; }

            set
            {
                _isCustom = value;
                OnPropertyChange("IsCustomField");
            }
        }

        /// <summary>
        /// Is this a timer field
        /// </summary>
        [DataMember]
        public bool IsTimer
        {
            // Derived from PlaceholderType. Setting false leaves the type unchanged, and setting
            // true replaces Clock or any other type with Timer.
            get { return PlaceholderType == RVPlaceholderType.Timer; }
            set
            {
                if (value)
                {
                    PlaceholderType = RVPlaceholderType.Timer;
                }
                OnPropertyChange("IsTimer");
            }
        }

        /// <summary>
        /// Is this a clock field
        /// </summary>
        [DataMember]
        public bool IsClock
        {
            // Derived from PlaceholderType. Setting false leaves the type unchanged, and setting
            // true replaces any other type with Clock.
            get { return PlaceholderType == RVPlaceholderType.Clock; }
            set
            {
                if (value)
                {
                    PlaceholderType = RVPlaceholderType.Clock;
                }
                OnPropertyChange("IsClock");
            }
        }
        /// <summary>
        /// Gets/Sets whether this item is visible in the UI
        /// </summary>
        [DataMember]
        public bool IsItemVisible
        {
            get { return _isItemVisible; }
            set
            {
                _isItemVisible = value;
                OnPropertyChange("IsItemVisible");
            }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the RVPlaceholder class.
        /// </summary>
        public RVPlaceholder()
        {
            PlaceholderType = RVPlaceholderType.Normal;
            // Every instance starts as Normal with this time format and a fresh FieldId. The
            // chained constructors run this one first and then overwrite these values.
            TimeFormat = "H:MM:SS";
            FieldId = Guid.NewGuid();
        }

        /// <summary>
        /// Initializes a new instance of the RVPlaceholder class.
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <param name="value">The value of the field</param>
        /// <param name="canEdit">Indicates whether this field is editable</param>
        public RVPlaceholder(string name, string value, bool canEdit)
            : this()
        {
            FieldName = name;
            FieldValue = value;
            CanEdit = canEdit;
            
        }

        /// <summary>
        /// Initializes a new instance of the RVPlaceholder class.
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <param name="value">The value of the field</param>
        /// <param name="canEdit">Indicates whether this field is editable</param>
        /// <param name="isCustom">Indicates if this is a custom field</param>
        public RVPlaceholder(string name, string value, bool canEdit, bool isCustom)
            : this(name, value, canEdit)
        {
            IsCustomField = isCustom;
        }

        /// <summary>
        /// Constructs the RVPlaceholder object to be used for the StageDislpay layout editor.
        /// </summary>
        /// <param name="name">The display name.</param>
        /// <param name="value">The text string that represents the data.</param>
        /// <param name="canEdit">Indicates whether this field is editable in StageDisplay.</param>
        /// <param name="placeholderType">The type of placeholder.</param>
        public RVPlaceholder(string name, string value, bool canEdit, RVPlaceholderType placeholderType)
            : this(name, value, canEdit)
        {
            // Overrides the Normal type set by the parameterless constructor.
            PlaceholderType = placeholderType;
        }
        #endregion Constructor

        #region protected and private methods
        private void SetTimeFormat(string newTimeFormat)
        {
            TimeFormat = newTimeFormat;
        }

        #endregion

        #region Events

        /// <summary>
        /// Fires when a notified property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires PropertyChange event with populated proper item names
        /// </summary>
        /// <param name="propItem">The name of the Prop item that just changed.</param>
        protected virtual void OnPropertyChange(string propItem)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propItem));
        }
        #endregion Events


        #region Member fields

        private string _fieldName;
        private string _fieldValue;
        private bool _canEdit;
        private bool _isCustom;
        private string _timeFormat;
        private RVPlaceholderType _placeholderType;
        private string _activeFieldValue = string.Empty;
        private RelayCommand _setTimeFormatCommand;
        #endregion Member fields

    }
}
