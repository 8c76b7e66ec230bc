using CoreApplication.PowerPointImport;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.PPTImport;

namespace Pro.CoreApplication.PowerPoint.CoreInteraction
{
    /// <summary>
    /// Hands a PowerPoint import request to the core's importer, serialized.
    /// </summary>
    public class CorePowerPointImportService : global::CoreApplication.PowerPointImport.PowerPointImportService, ICorePowerPointImportService
    {
        public ImportResult ImportPPT(PPTImportParams importParams) => Import(importParams.ToByteArray());
    }
}
