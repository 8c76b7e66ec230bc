namespace ProPresenter.BO.Importer
{
    #region Namespaces

    using System.Collections.Generic;

    using ProPresenter.BO.RenderingEngine.Entities;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;

    #endregion

    /// <summary>
    /// Hands the importers' presentations to the presentation library.
    /// </summary>
    public class RVPresentationLibraryHandler
    {
        /// <summary>
        /// Adds each presentation to the library; a name already there asks whether to add a new one or overwrite.
        /// </summary>
        public void AddPresentations(IEnumerable<IRVPresentation> presentations)
        {
            foreach (IRVPresentation presentation in presentations)
            {
                RVPresentationDocument.AddPresentation(presentation);
            }
        }
    }
}
