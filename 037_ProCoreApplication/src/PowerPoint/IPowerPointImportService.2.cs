/*
 * Try-pattern import of a PPTX file at a given slide size. When the method returns true,
 * NotNullWhen guarantees that resultsFolder is non-null.
 */
using Pro.Common.Mathematics;
using System.Diagnostics.CodeAnalysis;

namespace Pro.CoreApplication.PowerPoint;

public interface IPowerPointImportService
{
    bool TryCreatePresentationFromPPTX(string pptFileName, Vector2<double> slideSize, bool ignoreBackgrounds, [NotNullWhen(true)] out string? resultsFolder, out int errorCode);
}
