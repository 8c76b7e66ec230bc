/*
 * Item kinds that SetTransitionData can take, from background to message.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum TransitionItemsType
    {
        Background,
        Audio,
        Slide,
        Prop,
        Mask,
        Message

    };
}
