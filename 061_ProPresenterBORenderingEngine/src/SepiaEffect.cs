/*
 * A sepia effect that only sets its type; it declares no parameter properties of its own for
 * REMediaEffect.
 */
using System;
using System.Runtime.Serialization;

using ProPresenter.BO.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine
{
    [DataContract( Name = "SepiaEffect" )]
    public class SepiaEffect : MediaEffect
    {
        public SepiaEffect()
        {
            this.Type = EffectType.Sepia;
        }
    }
}
