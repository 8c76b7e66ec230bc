/*
 * Abstract base for image and video effects. It holds an enabled flag and the EffectType that each
 * subclass sets in its constructor, raises PropertyChanged, and provides a shallow Clone that
 * subclasses extend to copy their parameter objects. The event field is marked NonSerialized, so
 * subscribers are not carried along when the object is serialized.
 */
using System;
using ProPresenter.BO.Common;
using System.Runtime.Serialization;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// 媒体图像，视频效果
    /// </summary>
    [Serializable]
    public abstract class MediaEffect : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        ///  is Enabled
        /// </summary>
        private bool _isEnabled = false;

        /// <summary>
        /// is Enabled
        /// </summary>
        [DataMember]
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                // The notice is raised on every assignment, even when the value does not change.
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }

        }

        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public EffectType Type
        {
            get;
            // Only subclasses set the type, normally in their constructors. Clones keep it.
            protected set;
        }

        #region [ construct ]

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaEffect"/> class.
        /// </summary>
        public MediaEffect() { }

        #endregion



        #region [ Check NecessaryToApplyEffect ]
        /// <summary>
        /// Checks the necessary to apply effect.
        /// </summary>
        /// <returns>whether to apply effect.</returns>
        public virtual bool NecessaryToApplyEffect()
        {
            // The base class always reports that the effect should be applied, and subclasses may
            // override this.
            return true;
        }

        #endregion

        #region [ INotifyPropertyChanged.PropertyChanged ]

        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, e);
            }
        }
        #endregion

        public virtual MediaEffect Clone()
        {
            // MemberwiseClone copies field references as they are, including the PropertyChanged
            // backing field. The clone therefore starts with the same subscribers and shares any
            // reference-type parameters until a subclass replaces them.
            return (MediaEffect)this.MemberwiseClone();
        }
    }
}
