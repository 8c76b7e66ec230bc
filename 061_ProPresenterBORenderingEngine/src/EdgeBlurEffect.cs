/*
 * An edge-blur media effect with two serialized, tunable parameters, Radius and Factor. The
 * constructor gives them starting values, and Clone swaps the references copied by MemberwiseClone
 * for each parameter's own Clone result, so a copy can be changed without touching the original.
 */
using ProPresenter.BO.Common;
using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// 图像边缘模糊效果
    /// </summary>
    [DataContract(Name = "EdgeBlurEffect")]
    [KnownType(typeof(RVEffectPropertyType))]
    public class EdgeBlurEffect : MediaEffect
    {
        #region [ Radius ]

        /// <summary>
        /// 半径.0-5
        /// </summary>
        [Parameter]
        [DataMember]
        public RVEffectPropertyType Radius { get; set; }
       #endregion 

        #region [ Factor ]
        /// <summary>
        /// 浓度.范围0-1
        /// </summary>
        [Parameter]
        [DataMember]
        public RVEffectPropertyType Factor { get; set; }
       #endregion 

        /// <summary>
        /// Initializes a new instance of the <see cref="EdgeBlurEffect" /> class.
        /// </summary>
        public EdgeBlurEffect()
        {
            Type = EffectType.EdgeBlur;
            // Radius starts at 1.0 and Factor at 0.0, both inside the ranges given on the
            // properties.
            Radius = new RVEffectPropertyType() { Value = 1.0f };
            Factor = new RVEffectPropertyType() { Value = 0.0f };
        }


        public override MediaEffect Clone()
        {
            EdgeBlurEffect clone = (EdgeBlurEffect)base.Clone();
            // Without these two lines the clone and the original would share the same parameter
            // objects.
            clone.Factor = Factor.Clone();
            clone.Radius = Radius.Clone();

            return clone;
        }
    }
}
#pragma warning restore 1591
