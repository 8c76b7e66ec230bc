/*
 * Names the kind of controller; Default is its only value.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Controller.Enum
{
    public enum ControllerType
    {
        Default
    }
}
