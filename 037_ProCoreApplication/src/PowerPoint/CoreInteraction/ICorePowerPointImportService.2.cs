/*
 * Runs a PowerPoint import from proto PPTImportParams and returns an ImportResult directly,
 * without a Task.
 */
using PPTImportParams = Pro.SerializationInterop.RVProtoData.PPTImport.PPTImportParams;
using global::CoreApplication.PowerPointImport;

namespace Pro.CoreApplication.PowerPoint.CoreInteraction;

public interface ICorePowerPointImportService
{
    ImportResult ImportPPT(PPTImportParams importParams);
}
