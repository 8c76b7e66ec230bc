using System.IO;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Mathematics;
using Pro.CoreApplication.PowerPoint.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.PPTImport;

namespace Pro.CoreApplication.PowerPoint
{
    /// <summary>
    /// Converts a .pptx through the core into one file per slide, written into a new folder of its own
    /// under the temporary folder; the folder is handed back when the core reports success.
    /// </summary>
    public class PowerPointImportService : IPowerPointImportService
    {
        private readonly ICorePowerPointImportService _core;

        public PowerPointImportService(ICorePowerPointImportService core)
        {
            _core = core;
        }

        public bool TryCreatePresentationFromPPTX(string pptFileName, Vector2<double> slideSize, bool ignoreBackgrounds,
            [NotNullWhen(true)] out string? resultsFolder, out int errorCode)
        {
            var folder = Path.Combine(Path.GetTempPath(), "PowerPointImport", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var result = _core.ImportPPT(new PPTImportParams
            {
                SourcePath = pptFileName,
                OutputPath = folder,
                Width = slideSize.X,
                Height = slideSize.Y,
                IgnoreBackgrounds = ignoreBackgrounds,
            });
            errorCode = result.ErrorCode;
            resultsFolder = result.Success ? folder : null;
            return result.Success;
        }
    }
}
