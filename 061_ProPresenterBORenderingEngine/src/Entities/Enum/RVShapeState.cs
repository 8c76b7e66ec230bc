/*
 * Shape lock state; Locked is zero, so it is the default.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVShapeState
    {
        Locked,
        Unlocked
    }
}
