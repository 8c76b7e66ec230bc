/*
 * Default announcement choices, with None set to 0 as the default.
 */
using System;

namespace ProPresenter.BO.Plugin.Enum
{
    public enum RVDefaultAnnoucementType
    {
        None = 0,
        DefaultNewMessage = 1,
        DefaultCountDownMessage = 2
    }
}
