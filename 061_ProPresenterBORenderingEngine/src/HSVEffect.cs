/*
 * Holds the four adjustable values of a brightness, hue, saturation and contrast effect, each as
 * an RVEffectPropertyType with its own range. REMediaEffect reads these [Parameter] properties by
 * name and passes their values to the shader. The effect counts as active only while at least one
 * value is nonzero.
 */
using System;
using System.Runtime.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine
{
    [DataContract(Name = "HSVEffect")]
    [KnownType( typeof( RVEffectPropertyType ) )]
    public class HSVEffect : MediaEffect
    {
        [DataMember, Parameter]
        public RVEffectPropertyType Brightness { get; set; }

        [Parameter, DataMember]
        public RVEffectPropertyType Hue { get; set; }

        [Parameter, DataMember]
        public RVEffectPropertyType Saturation { get; set; }

        [DataMember, Parameter]
        public RVEffectPropertyType Contrast { get; set; }

        /// <summary>
        /// Hides the base property. Read through an HSVEffect reference, it reports whether any
        /// value is nonzero and ignores what was stored, while the setter stores into the base
        /// flag.
        /// </summary>
        public new bool IsEnabled
        {
            get
            {
                if ( this.Brightness.Value == 0 && this.Hue.Value == 0 && this.Saturation.Value == 0 && this.Contrast.Value == 0 )
                    return false;
                else return true;
            }
            set
            {
                base.IsEnabled = value;
            }
        }

        public HSVEffect()
        {
            this.Type = EffectType.BrightnessHueSaturation;
            this.Brightness = new RVEffectPropertyType() { MaxValue = 1.0f, MinValue = -1.0f, Value = 0.0f };
            // Hue ranges from -180 to 180 and the others from -1 to 1. All start at 0, so a new
            // effect is inactive.
            this.Hue = new RVEffectPropertyType() { MaxValue = 180f, MinValue = -180f, Value = 0.0f };
            this.Saturation = new RVEffectPropertyType() { MaxValue = 1.0f, MinValue = -1.0f, Value = 0.0f };
            this.Contrast = new RVEffectPropertyType() { MaxValue = 1.0f, MinValue = -1.0f, Value = 0.0f };
        }

        public override bool NecessaryToApplyEffect()
        {
            if ( this.Brightness.Value != 0 ) return true;
            if ( this.Hue.Value != 0 ) return true;
            if ( this.Saturation.Value != 0 ) return true;
            if ( this.Contrast.Value != 0 ) return true;
            return false;
        }

        public override MediaEffect Clone()
        {
            HSVEffect property = base.Clone() as HSVEffect;
            // Replaces the property objects with copies so that changing a value on the clone
            // leaves the original untouched.
            property.Brightness = this.Brightness.Clone();
            property.Contrast = this.Contrast.Clone();
            property.Hue = this.Hue.Clone();
            property.Saturation = this.Saturation.Clone();
            return property;
        }
    }
}
