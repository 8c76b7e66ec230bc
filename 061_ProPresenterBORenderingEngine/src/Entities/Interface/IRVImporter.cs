/*
 * Importer contract with Process returning a bool, GetPresentations returning a list of
 * presentations, and settable presentation parameters.
 */
using System.Collections.Generic;
using ProPresenter.BO.Common;
namespace ProPresenter.BO.RenderingEngine.Entities.Interface
{
    public interface IRVImporter
    {
        bool Process();
        List<IRVPresentation> GetPresentations();
        RVPresentationParameters PresentationParameters { get; set; }        
    }
}
