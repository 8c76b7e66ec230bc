namespace Pro.CoreApplication.Media
{
    /// <summary>
    /// Encapsulates data for successful import operations,
    /// indicating what the original request was and what it translated to as the saved file location.
    /// </summary>
    /// <param name="ImportUrl">Original file URL requested for import.</param>
    /// <param name="FinalUrl">Final URL corresponding to the local directory to which contents were imported.</param>
    public sealed record ImportSuccessData(string ImportUrl, string FinalUrl);
}
