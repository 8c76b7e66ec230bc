/*
 * Describes a blur effect with one shader parameter, BlurRadius. It starts at 0 and has no
 * MinValue or MaxValue set, so both stay 0.
 */
using System;
using System.Runtime.Serialization;

using ProPresenter.BO.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine
{
    [DataContract(Name = "ImageBlurEffect")]
    [KnownType(typeof(RVEffectPropertyType))]
    public class ImageBlurEffect : MediaEffect
    {
        [DataMember, Parameter]
        public RVEffectPropertyType BlurRadius { get; set; }

        public ImageBlurEffect()
        {
            this.Type = EffectType.ImageBlur;
            BlurRadius = new RVEffectPropertyType() { Value = 0.0f };
        }

        public override MediaEffect Clone()
        {
            ImageBlurEffect property = base.Clone() as ImageBlurEffect;
            // Gives the clone its own BlurRadius object so that edits to it do not reach the
            // original.
            property.BlurRadius = BlurRadius.Clone();
            return property;
        }
    }
}
