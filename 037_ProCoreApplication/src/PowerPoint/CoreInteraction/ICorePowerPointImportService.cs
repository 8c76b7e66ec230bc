/*
 * Synchronous core call that takes PPTImportParams and returns an ImportResult.
 */
using Pro.SerializationInterop.RVProtoData.PPTImport;
using CoreApplication.PowerPointImport;

namespace Pro.CoreApplication.PowerPoint.CoreInteraction
{
    public interface ICorePowerPointImportService
    {
        ImportResult ImportPPT(PPTImportParams importParams);
    }
}
