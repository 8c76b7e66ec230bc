/*
 * Try-pattern PPTX import. When it returns true, NotNullWhen promises a non-null resultsFolder.
 * errorCode is an out value, so it is assigned on every return.
 */
using Pro.Common.Mathematics;
using System.Diagnostics.CodeAnalysis;

namespace Pro.CoreApplication.PowerPoint
{
    public interface IPowerPointImportService
    {
        bool TryCreatePresentationFromPPTX (
            string pptFileName, 
            Vector2<double> slideSize,
            bool ignoreBackgrounds, 
            [NotNullWhen(true)] out string? resultsFolder,
            out int errorCode);
    }
}
