/*
 * Holds the layout and text settings of a stage display item plus a web browser URL, and reports
 * changes both to data binding and to undo/redo listeners. The nine layout and styling setters
 * capture the old value, store the new one and call the three-argument OnPropertyChanged, which
 * raises PropertyChanged and then UndoRedoPropertyChanged with the old value, new value and
 * property name. PcoWebBrowserUrl and SlideDisplayType raise only PropertyChanged, so their
 * changes produce no undo event. The constructor applies defaults first and only then calls
 * RVUndoRedoManager.Register; deserialization and Clone bypass the constructor.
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
using ProPresenter.BO.UndoRedo;
namespace ProPresenter.BO.Plugin
{
    /// <summary>
    /// Only [DataMember] properties are serialized; the backing fields and both event delegates are
    /// not, so a deserialized instance starts with no PropertyChanged or undo subscribers.
    /// </summary>
    [DataContract]
    public class RVStageDisplayPCOItemDetails : INotifyPropertyChanged, ICloneable, IRVUndoRedoable, IXElementSerializable
    {
        /// <summary>
        /// The layout and styling setters box the previous value into object before overwriting the
        /// field, so the undo event carries both values; with no equality check, assigning the
        /// current value still raises both events.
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
                object oldValue = _isVisible;
                _isVisible = value;
                OnPropertyChanged("IsVisible", oldValue, _isVisible);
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
                object oldValue = _top;
                _top = value;
                OnPropertyChanged("Top", oldValue, _top);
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
                object oldValue = _left;
                _left = value;
                OnPropertyChanged("Left", oldValue, _left);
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
                object oldValue = _height;
                _height = value;
                OnPropertyChanged("Height", oldValue, _height);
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
                object oldValue = _width;
                _width = value;
                OnPropertyChanged("Width", oldValue, _width);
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
                object oldValue = _fontSize;
                _fontSize = value;
                OnPropertyChanged("FontSize", oldValue, _fontSize);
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
                object oldValue = _showTextOnly;
                _showTextOnly = value;
                OnPropertyChanged("ShowTextOnly", oldValue, _showTextOnly);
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
                object oldValue = _foreground;
                _foreground = value;
                OnPropertyChanged("Foreground", oldValue, _foreground);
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
                object oldValue = _alignment;
                _alignment = value;
                OnPropertyChanged("Alignment", oldValue, _alignment);
            }
        }

        /// <summary>
        /// Unlike the properties above, this setter uses the one-argument notifier, so a URL change
        /// never reaches undo/redo listeners; null is stored as is, and LoadDefaults leaves this
        /// value untouched.
        /// </summary>
        private string _pcoWebBrowserUrl;
        [DataMember]
        public string PcoWebBrowserUrl
        {
            get
            {
                return _pcoWebBrowserUrl;
            }
            set
            {
                _pcoWebBrowserUrl = value;
                OnPropertyChanged("PcoWebBrowserUrl");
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
        /// Defaults are applied before Register is called and before any caller can subscribe, so
        /// setting them raises neither PropertyChanged nor an undo event.
        /// </summary>
        public RVStageDisplayPCOItemDetails()
        {
            Initialize();
            RVUndoRedoManager.Register(this);
        }

        protected void Initialize()
        {
            LoadDefaults();
        }

        //restore default settings if we can't deserialize them
        [OnDeserializing()]
        protected void OnDeserializing(StreamingContext context)
        {
            // Data-contract deserialization skips the constructor, and with it the Register call;
            // this callback runs before stored members are read, so members missing from the data
            // keep their defaults.
            LoadDefaults();
        }

        protected void LoadDefaults()
        {
            
            // The f suffix makes each layout literal a float, so the stored double is the
            // float-rounded value widened to double. ShowTextOnly, SlideDisplayType and
            // PcoWebBrowserUrl are not reset here.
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
        /// Uses the one-argument notifier, so views re-read the four layout values without any undo
        /// event being raised.
        /// </summary>
        public void RefreshDetails()
        {
            OnPropertyChanged("Top");
            OnPropertyChanged("Left");
            OnPropertyChanged("Width");
            OnPropertyChanged("Height");
        }

        public void LoadDetails(RVStageDisplayPCOItemDetails itemDetails)
        {
            // Every setter here runs, so copying raises one undo event per property except
            // SlideDisplayType and PcoWebBrowserUrl. itemDetails must not be null.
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
            PcoWebBrowserUrl = itemDetails.PcoWebBrowserUrl;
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
        /// Serves RefreshDetails, PcoWebBrowserUrl and SlideDisplayType: raises PropertyChanged
        /// only, never the undo event.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }

        /// <summary>
        /// PropertyChanged is raised before UndoRedoPropertyChanged, so binding handlers run before
        /// undo listeners see the change; each event is checked separately, so either fires without
        /// the other when only one has subscribers.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            if (PropertyChanged != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }

            if (UndoRedoPropertyChanged != null)
            {
                var e = new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName);
                UndoRedoPropertyChanged(this, e);
            }
        }
        #endregion

        #region ICloneable Members

        public void FreezeUndoRedoProperty(string propertyName)
        {
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
        }

        /// <summary>
        /// MemberwiseClone also copies both event delegates, so the copy raises to the same
        /// handlers with itself as sender; its constructor does not run, so the copy is not passed
        /// to RVUndoRedoManager.Register.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region IRVUndoRedoable Members

        /// <summary>
        /// Raised only from the three-argument OnPropertyChanged, with this instance as sender.
        /// </summary>
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;

        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        #endregion IRVUndoRedoable Members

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
