/*
 * Holds one adjustable effect value with its range and Delta, serialized as a data contract, and
 * raises PropertyChanged when Value is set. The setter does not clamp Value to MinValue or
 * MaxValue; those are only stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine
{
    [DataContract(Name = "RVEffectPropertyType")]
    [KnownType(typeof(Single))]
    public class RVEffectPropertyType : INotifyPropertyChanged
    {
        private float _value;
        private PropertyChangedEventHandler _propertyChanged = null;

        public RVEffectPropertyType()
        {
        }

        [DataMember]
        public float MaxValue { get; set; }

        [DataMember]
        public float MinValue { get; set; }

        [DataMember]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        [DataMember]
        public float Delta { get; set; }

        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Handlers are combined into a private delegate field. OnPropertyChanged invokes
                // it on every Value assignment, even when the value is unchanged.
                _propertyChanged = (PropertyChangedEventHandler)Delegate.Combine(_propertyChanged, value);
            }
            remove
            {
                _propertyChanged = (PropertyChangedEventHandler)Delegate.Remove(_propertyChanged, value);
            }
        }

        public RVEffectPropertyType Clone()
        {
            // Makes a shallow copy. The clone gets the four numbers and also the same handler
            // delegate, so handlers subscribed to the original also receive the clone's changes.
            return (RVEffectPropertyType)this.MemberwiseClone();
        }
    }
}
