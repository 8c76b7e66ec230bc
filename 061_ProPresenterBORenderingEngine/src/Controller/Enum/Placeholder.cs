/*
 * Declares an empty public class with no members and no behavior.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Controller.Enum
{
    public class Placeholder
    {
    }
}
