/*
 * Media sizing choices: actual, fill, keep aspect ratio, or given size.
 */
using System;

namespace ProPresenter.BO.RenderingEngine.Entities.Enum
{
    public enum RVMediaSizeMode
    {
        Actual,
        Fill,
        MaintainAspectRatio,
        GivenSize
    };
}
