/*
 * Holds the position, size, visibility and text styling of one stage display item as
 * change-notifying, data-contract-serializable state. Every property setter stores the value and
 * raises PropertyChanged, so bound views update whenever a setter runs. The constructor and the
 * OnDeserializing callback both call LoadDefaults, which sets the layout and text defaults before
 * any stored members are applied. LoadDetails copies another instance through the setters, while
 * Clone makes a shallow copy without raising events.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Drawing.Text;
using System.Drawing;
using ProPresenter.Common;
using ProPresenter.BO.RenderingEngine;
using System.Web.Script.Serialization;
namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Only members marked [DataMember] take part in data-contract serialization; the backing
    /// fields and the PropertyChanged event are not written, so a deserialized instance starts with
    /// no subscribers.
    /// </summary>
    [DataContract]
    public class RVStageDisplayItemDetails : INotifyPropertyChanged, ICloneable, IXElementSerializable
    {
        /// <summary>
        /// Every property below follows one pattern: the setter assigns without comparing and
        /// raises PropertyChanged with its own name, so assigning the current value still notifies.
        /// </summary>
        private bool _isVisible;
        [DataMember]
        public bool IsVisible 
        {
            get
            {
                return _isVisible;
            }
            set
            {
                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        private double _top;
        [DataMember]
        public double Top 
        {
            get
            {
                return _top;
            }
            set
            {
                _top = value;
                OnPropertyChanged("Top");
            }
        }

        private double _left;
        [DataMember]
        public double Left 
        {
            get
            {
                return _left;
            }
            set
            {
                _left = value;
                OnPropertyChanged("Left");
            }
        }

        private double _height;
        [DataMember]
        public double Height 
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                OnPropertyChanged("Height");
            }
        }

        private double _width;
        [DataMember]
        public double Width 
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                OnPropertyChanged("Width");
            }
        }

        private double _fontSize;
        [DataMember]
        public double FontSize 
        {
            get
            {
                return _fontSize;
            }
            set
            {
                _fontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

        private bool _showTextOnly;
        [DataMember]
        public bool ShowTextOnly
        {
            get
            {
                return _showTextOnly;
            }
            set
            {
                _showTextOnly = value;
                OnPropertyChanged("ShowTextOnly");
            }
        }

        /// <summary>
        /// The initializer runs only on normal construction; LoadDefaults sets the same colour
        /// again and also covers deserialization, where field initializers do not run.
        /// </summary>
        private System.Drawing.Color _foreground = System.Drawing.Color.White;
        [DataMember]
        public System.Drawing.Color Foreground 
        {
            get
            {
                return _foreground;
            }
            set
            {
                _foreground = value;
                OnPropertyChanged("Foreground");
            }
        }

        private TextAlignment _alignment;
        [DataMember]
        public TextAlignment Alignment
        {
            get
            {
                return _alignment;
            }
            set
            {
                _alignment = value;
                OnPropertyChanged("Alignment");
            }
        }

        private RVSlideDisplayType _slideDisplayType;
        [DataMember]
        public RVSlideDisplayType SlideDisplayType
        {
            get
            {
                return _slideDisplayType;
            }
            set
            {
                _slideDisplayType = value;
                OnPropertyChanged("SlideDisplayType");
            }
        }

        /// <summary>
        /// No handler can be attached while the constructor runs, so the default assignments raise
        /// no events.
        /// </summary>
        public RVStageDisplayItemDetails()
        {
            Initialize();
        }

        protected void Initialize()
        {
            LoadDefaults();
        }

        //restore default settings if we can't deserialize them
        [OnDeserializing()]
        protected void OnDeserializing(StreamingContext context)
        {
            // Data-contract deserialization skips the constructor and field initializers; this
            // callback runs before stored members are read, so any member missing from the stored
            // data keeps its default instead of zero or false.
            LoadDefaults();
        }

        protected void LoadDefaults()
        {
            // The f suffix makes each layout literal a float, so the stored double is the
            // float-rounded value widened to double. ShowTextOnly and SlideDisplayType are not
            // reset here and keep whatever they held.
            Left = 0.420000046491623f;
            Top = 0.751111090183258f;
            Height = 0.057777777314186096f;
            Width = 0.1395833343267441f;
            IsVisible = false;
            FontSize = 16;
            Foreground = System.Drawing.Color.White;
            Alignment = System.Windows.TextAlignment.Left;
        }

        /// <summary>
        /// Re-announces the four layout properties without changing them, so bound views re-read
        /// position and size; the other properties are not re-announced.
        /// </summary>
        public void RefreshDetails()
        {
            OnPropertyChanged("Top");
            OnPropertyChanged("Left");
            OnPropertyChanged("Width");
            OnPropertyChanged("Height");
        }

        /// <summary>
        /// Copies all ten properties through their setters, so ten PropertyChanged events fire in
        /// this order; a null itemDetails throws NullReferenceException on the first read.
        /// </summary>
        public void LoadDetails(RVStageDisplayItemDetails itemDetails)
        {
            Top = itemDetails.Top;
            Left = itemDetails.Left;
            Height = itemDetails.Height;
            Width = itemDetails.Width;
            IsVisible = itemDetails.IsVisible;
            FontSize = itemDetails.FontSize;
            ShowTextOnly = itemDetails.ShowTextOnly;
            Foreground = itemDetails.Foreground;
            Alignment = itemDetails.Alignment;
            SlideDisplayType = itemDetails.SlideDisplayType;
        }

        public void PostLoadProcessing()
        {
            System.Drawing.Color color = Foreground;
        }

		/// <summary>
		/// Checks that this object has a public property with the given name.
		/// </summary>
		/// <param name="propertyName">The property name to verify.</param>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.Conditional("DEBUG")]
		public void VerifyPropertyName(string propertyName)
		{
			// Verify that the property name matches a real,  
			// public, instance property on this object.
			if (TypeDescriptor.GetProperties(this)[propertyName] == null)
			{
				string msg = "Invalid property name: " + propertyName;
			}
		}

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers nothing is raised and no event args are allocated.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				var e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
			}
		}

#endregion

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone copies every field, including the PropertyChanged delegate, so the copy
        /// notifies the same subscribers as the original; no setter runs, so nothing is raised
        /// while copying.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region IXElementSerializable Members

        public string GetXElementName()
        {
            throw new NotImplementedException();
        }

        public System.Xml.Linq.XElement WriteXElement(RVSerializerMode mode)
        {
            throw new NotImplementedException();
        }

        public void ReadXElement(RVSerializerInfo si, System.Xml.Linq.XElement node)
        {
            throw new NotImplementedException();
        }


        #endregion
    }
}
