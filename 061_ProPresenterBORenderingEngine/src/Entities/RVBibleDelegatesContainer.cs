using ProPresenter.BO.RenderingEngine.Entities;
using System;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Delegate to update the verses.
    /// </summary>
    public delegate void UpdateVerses();
}
